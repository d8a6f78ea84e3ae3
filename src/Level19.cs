/*
 * On a win, plays the shared Sound object's audio and swaps UI level 18 for level 19.
 */
using UnityEngine;

public class Level19 : MonoBehaviour
{
	public UIControllerScript uicontrol;

	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(18);
		uicontrol.UIOpenLevel(19);
	}
}
