/*
 * When the photo is verified, a colliding lock detector wins and swaps UI level 22 for 23;
 * otherwise the player loses a life.
 */
using UnityEngine;

public class Level23 : MonoBehaviour
{
	public UIControllerScript uicontrol;
	public GameControllerScript gameControl;
	public CollidingDetector m_Lock;
	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(22);
		uicontrol.UIOpenLevel(23);
	}

	public void VerifyPhoto()
	{
		if (m_Lock.GetColliding())
		{
			WinLevel();
		}
		else
		{
			gameControl.LoseALife();
		}
	}
}
