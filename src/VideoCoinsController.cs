/*
 * Keeps a rewarded-video gift button behind a cooldown. The number of claims and the time of the
 * last claim are stored in PlayerPrefs, and the cooldown length is chosen from
 * utilidades.videoEachGift by that number. On enable, with internet, it either allows a click and
 * plays the gift animation or starts a once-per-second countdown that allows clicks again at zero.
 * A click stores the new count and time and restarts the countdown.
 */
using UnityEngine;
using System;
using System.Globalization;

using UnityEngine.UI;

public class VideoCoinsController : MonoBehaviour
{
	public Image button;
	public Text timeTxt;
	public Text textPopupGif;
	public Animation regaloAnim;

	private DateTime lastTime;
	internal bool canClick = true;
	private int timeSec ;
	public UIControllerScript uiControl;



	void OnEnable()
	{
		if (regaloAnim != null)
		{
			regaloAnim.GetComponent<Animation>()["regaloAnim"].speed = 0.4f;
		}

		// Without a connection, canClick keeps its previous value (true on the first enable) and
		// no countdown starts.
		if(!CheckInternetConnection.InternetStatus()){
			return;
		}

		calculateTime();
		// The default string parses to a time long past, so with nothing stored the cooldown
		// counts as over. The time is written and parsed with the invariant culture, so the string
		// reads back the same on any device locale.
		lastTime = DateTime.Parse(PlayerPrefs.GetString("tit_videocoins_time", "01/01/2010 00:00:00"), CultureInfo.InvariantCulture);

		if ((DateTime.Now - lastTime).TotalSeconds >= timeSec)
		{
			canClick = true;
			timeTxt.text = string.Empty;
			if (regaloAnim != null)
			{
				regaloAnim.GetComponent<Animation>().Play("regaloAnim");
			}
		}
		else
		{
			canClick = false;
			if (regaloAnim != null)
			{
				regaloAnim.GetComponent<Animation>().Stop("regaloAnim");
			}
			InvokeRepeating("updateCounter", 0, 1);
		}
	}

	void OnDisable()
	{
		CancelInvoke();
	}

	void calculateTime(){
		// The count wraps around the array; with three entries, the fourth claim (count 3) uses
		// entry 0 again.
		int gift_selected = PlayerPrefs.GetInt("tit_videocoins",0)% utilidades.videoEachGift.Length;
		timeSec = utilidades.videoEachGift[gift_selected];
	}

	void updateCounter()
	{
		// Seconds left are split into h, m and s; for example, 3725 s shows 1h : 02m : 05s.
		double sec = Math.Round(timeSec - (DateTime.Now - lastTime).TotalSeconds);
		int hours = Mathf.FloorToInt((float)sec / 3600);
		int minutes = Mathf.FloorToInt((float)sec % 3600 / 60);
		int seconds = Mathf.FloorToInt((float)sec % 3600 % 60);
		timeTxt.text = hours + "h : ";
		timeTxt.text += (minutes < 10 ? "0" : string.Empty) + minutes + "m : ";
		timeTxt.text += (seconds < 10 ? "0" : string.Empty) + seconds + "s";
		textPopupGif.text = timeTxt.text;
		canClick = false;
		if (sec <= 0)
		{
			canClick = true;
			sec = 0;
			CancelInvoke();
			timeTxt.text = string.Empty;
			if (regaloAnim != null)
			{
				regaloAnim.GetComponent<Animation>().Play("regaloAnim");
			}
		}
	}

	public void clickOnVideoCoins()
	{
		if (canClick)
		{
			// The default of -1 makes the first claim store 0, so the first claim uses
			// videoEachGift[0].
			PlayerPrefs.SetInt("tit_videocoins", PlayerPrefs.GetInt("tit_videocoins", -1) + 1);
			calculateTime();

			if (regaloAnim != null)
			{
				regaloAnim.GetComponent<Animation>().Stop("regaloAnim");
			}
			lastTime = DateTime.Now;
			InvokeRepeating("updateCounter", 0, 1);
			PlayerPrefs.SetString("tit_videocoins_time", lastTime.ToString(CultureInfo.InvariantCulture));

		}
	}

}
