/*
 * On a win, plays the shared Sound object's audio and swaps UI level 17 for level 18.
 */
using UnityEngine;

public class Level18 : MonoBehaviour
{
	public UIControllerScript uicontrol;

	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(17);
		uicontrol.UIOpenLevel(18);
	}
}
