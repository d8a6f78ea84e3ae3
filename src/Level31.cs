/*
 * On a win, plays the shared Sound object's audio and swaps UI level 30 for level 31.
 */
using UnityEngine;

public class Level31 : MonoBehaviour
{
	public UIControllerScript uicontrol;

	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(30);
		uicontrol.UIOpenLevel(31);
	}
}
