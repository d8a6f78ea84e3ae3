/*
 * On a win, plays the shared Sound object's audio and swaps UI level 25 for level 26.
 */
using UnityEngine;

public class Level26 : MonoBehaviour
{
	public UIControllerScript uicontrol;

	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(25);
		uicontrol.UIOpenLevel(26);
	}
}
