/*
 * Accepts SetAnswer calls with 0, 1 and 2 in order. A wrong value sends progress back to 0 and
 * costs a life. The third correct call resets progress and swaps UI level 29 for 30.
 */
using UnityEngine;

public class Level30 : MonoBehaviour
{
	public UIControllerScript uicontrol;
	public GameControllerScript gameController;
	private int state;

	// Use this for initialization
	void Start()
	{
		state = 0;
	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(29);
		uicontrol.UIOpenLevel(30);
	}

	void OnEnable(){
		state = 0;
	}

	public void SetAnswer(int op)
	{
		if (state == op)
		{
			switch (state)
			{
				case 0:
					state = 1;
				break;
				case 1:
					state = 2;
				break;
				case 2:
					state = 0;
					WinLevel();
				break;
			}
		}
		else
		{
			state = 0;
			gameController.LoseALife();
		}
	}
}
