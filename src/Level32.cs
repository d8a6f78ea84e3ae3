/*
 * On a win, plays the shared Sound object's audio and swaps UI level 31 for level 32.
 */
using UnityEngine;

public class Level32 : MonoBehaviour
{
	public UIControllerScript uicontrol;

	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(31);
		uicontrol.UIOpenLevel(32);
	}
}
