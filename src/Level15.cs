/*
 * A four-round number-picking level. Each correct press, whose index must equal option, fills the
 * four texts with the next set of numbers and advances option. A wrong press costs a life. After
 * the last set, a correct press wins and swaps UI level 14 for 15.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Level15 : MonoBehaviour
{
	public UIControllerScript uicontrol;
	public GameControllerScript gameControl;
	public Text first;
	public Text second;
	public Text third;
	public Text fourth;
	private int option;


	void Awake()
	{
		option = 0;
		// With option at 0 this call always matches, so it draws the first set and leaves option
		// at 1; the first answer expected is therefore button 1.
		PressCorrect(0);
	}
	void OnEnable()
	{
		option =0;
		PressCorrect(0);
	}

	public void WinLevel()
	{
		option = 0;
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		// Resets to the first set so the level is ready if it is shown again.
		PressCorrect(0);
		uicontrol.UICloseLevel(14);
		uicontrol.UIOpenLevel(15);

	}


	public void PressCorrect(int op)
	{
		if (op == option)
		{
			switch (option)
			{
				case 0:
					first.text = "01";
					second.text = "25";
					third.text = "84";
					fourth.text = "92";
					option = 1;
				break;
				case 1:
					first.text = "126";
					second.text = "48";
					third.text = "95";
					fourth.text = "14";
					option = 2;
				break;
				case 2:
					first.text = "11";
					second.text = "99";
					third.text = "73";
					fourth.text = "12";
					option = 3;
				break;
				case 3:
					StartCoroutine(NextLevel());
				break;
			}
		}
		else
		{
			// option is unchanged, so the player retries the same set.
			gameControl.LoseALife();
		}


	}

	IEnumerator NextLevel()
	{
		yield return new WaitForSeconds(0.3f);
		WinLevel();
	}
}
