/*
 * On a win, plays the shared Sound object's audio and swaps UI level 1 for level 2.
 */
using UnityEngine;

public class Level2 : MonoBehaviour
{

	public UIControllerScript uicontrol;

	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(1);
		uicontrol.UIOpenLevel(2);
	}
}
