/*
 * Prompts for four directions in a fixed order, RIGHT, LEFT, UP and DOWN, tracked by state 0 to 3.
 * Each matching SetText call shows the next prompt. A mismatch costs a life but keeps the
 * progress. Finishing DOWN resets the prompt and swaps UI level 15 for 16.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level16 : MonoBehaviour
{
	public UIControllerScript uicontrol;
	public GameControllerScript gameControl;
	public Text m_Title;
	private int state;

	void Awake()
	{
		m_Title.text = "Click RIGHT";
		state = 0;
	}

	void OnEnable()
	{
		m_Title.text = "Click RIGHT";
		state = 0;
	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(15);
		uicontrol.UIOpenLevel(16);
	}

	public void SetText(int op)
	{
		if (state == op)
		{
			switch (state)
			{
				case 0:
					m_Title.text = "Click LEFT";
					state = 1;
				break;
				case 1:
					m_Title.text = "Click UP";
					state = 2;
				break;
				case 2:
					m_Title.text = "Click DOWN";
					state = 3;
				break;
				case 3:
					m_Title.text = "Click RIGHT";
					state = 0;
					WinLevel();
				break;
			}
		}
		else
		{
			gameControl.LoseALife();
		}
	}
}
