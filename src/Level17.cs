/*
 * On a win, plays the shared Sound object's audio and swaps UI level 16 for level 17.
 */
using UnityEngine;

public class Level17 : MonoBehaviour
{
	public UIControllerScript uicontrol;

	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(16);
		uicontrol.UIOpenLevel(17);
	}
}
