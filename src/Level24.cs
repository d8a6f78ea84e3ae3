/*
 * On a win, plays the shared Sound object's audio and swaps UI level 23 for level 24.
 */
using UnityEngine;

public class Level24 : MonoBehaviour
{
	public UIControllerScript uicontrol;

	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(23);
		uicontrol.UIOpenLevel(24);
	}
}
