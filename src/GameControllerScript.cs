using UnityEngine;
using UnityEngine.UI;

public class GameControllerScript : MonoBehaviour
{
	public UIControllerScript m_UIControl;
	public Text m_Lives;
	public bool m_Active;
	[System.NonSerialized]
	public GameObject m_CurrentLevel;
	//index of the level to restart from
	public int checkpoint;
	internal bool m_HintUsed;
	private int lives = 3;

	void Awake()
	{
		m_Lives.text = lives.ToString();
	}

	//at no lives left, refill them and restart from the checkpoint's level
	public void LoseALife()
	{
		lives--;
		if (lives == 0)
		{
			lives = 3;
			m_CurrentLevel.SetActive(false);
			m_UIControl.UIOpenLevel(checkpoint);
			m_UIControl.OpenPopUp(3);
		}
		m_Lives.text = lives.ToString();
	}

	public void SetHintUsed(bool used)
	{
		m_HintUsed = used;
	}
}
