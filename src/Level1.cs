/*
 * On a win, plays the shared Sound object's audio and swaps UI level 0 for level 1.
 */
using UnityEngine;

public class Level1 : MonoBehaviour
{

	public UIControllerScript uicontrol;

	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(0);
		uicontrol.UIOpenLevel(1);
	}
}
