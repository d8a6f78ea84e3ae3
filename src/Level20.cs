/*
 * On a win, plays the shared Sound object's audio and swaps UI level 19 for level 20.
 */
using UnityEngine;

public class Level20 : MonoBehaviour
{
	public UIControllerScript uicontrol;

	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(19);
		uicontrol.UIOpenLevel(20);
	}
}
