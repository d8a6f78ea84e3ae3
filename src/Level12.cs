/*
 * On a win, plays the shared Sound object's audio and swaps UI level 11 for level 12.
 */
using UnityEngine;

public class Level12 : MonoBehaviour
{
	public UIControllerScript uicontrol;

	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(11);
		uicontrol.UIOpenLevel(12);
	}
}
