/*
 * On a win, plays the shared Sound object's audio and swaps UI level 20 for level 21.
 */
using UnityEngine;

public class Level21 : MonoBehaviour
{
	public UIControllerScript uicontrol;

	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(20);
		uicontrol.UIOpenLevel(21);
	}
}
