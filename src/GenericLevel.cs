/*
 * Sets up a level when its object becomes active: it shows the level number and its hint, marks
 * the game active, and stores itself as the current level for other scripts to reach. It may also
 * open a checkpoint popup. Disabling clears the hint-used flag and the active state.
 */
using UnityEngine;
using UnityEngine.UI;

public class GenericLevel : MonoBehaviour
{
	public UIControllerScript m_UIControl;
	public GameControllerScript gameController;
	public string m_LevelNumber;
	public Text m_Level;
	public Text m_Hint;
	public JsonController json;



	void OnEnable()
	{
		m_Hint.text = json.GetHint(int.Parse(m_LevelNumber));
		gameController.m_Active = true;
		m_Level.text = m_LevelNumber;
		gameController.m_CurrentLevel = gameObject;
		SetCheckpoint();
	}

	void OnDisable()
	{
		gameController.SetHintUsed(false);
		gameController.m_Active = false;
	}

	//set checkpoint for the first level of every checkpoint
	public void SetCheckpoint()
	{
		int level = int.Parse(m_LevelNumber);
		// Matches levels 6, 11, 16 and so on, except 40, and only once each; for example, level 11
		// opens popup 5 and stores 10, so entering 11 again skips it.
		if ((level - 1) % 5 == 0 && level != 1 && level!=40 && gameController.checkpoint!=level-1)
		{
			m_UIControl.OpenPopUp(5);
			gameController.checkpoint = (level-1);
		}
	}
}
