/*
 * Expects SetKeys calls with 0, 1 and 2 in order. The third correct call resets progress and swaps
 * UI level 21 for 22.
 */
using UnityEngine;

public class Level22 : MonoBehaviour
{
	public UIControllerScript uicontrol;
	public GameControllerScript gameControl;
	private int state;

	// Use this for initialization
	void Start()
	{
		state = 0;
	}

	void OnEnable()
	{
		state = 0;
	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(21);
		uicontrol.UIOpenLevel(22);
	}


	public void Reset()
	{
		state = 0;
	}

	public void SetKeys(int op)
	{
		if (op == state)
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

		}else{
			// Any wrong key restarts the sequence; for example, 0, 1, 0 loses a life on the last
			// call, and the next try must begin with 0.
			state = 0;
			gameControl.LoseALife();
		}

	}
}
