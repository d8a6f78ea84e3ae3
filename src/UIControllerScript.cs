/*
 * Opens and closes levels and pop-ups by index into their lists, shows or hides the options panel,
 * and switches all buttons' interactable flag together.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class UIControllerScript : MonoBehaviour
{
	public List<GameObject> m_Levels;
	public List<GameObject> m_PopUps;
	public GameObject m_Options;
	public List<Button> m_Buttons;

	public void UIOpenLevel(int level)
	{
		// Index 0 is Level1; an index outside the list throws ArgumentOutOfRangeException.
		m_Levels[level].SetActive(true);
	}

	public void UICloseLevel(int level)
	{
		m_Levels[level].SetActive(false);
	}

	public void OpenPopUp(int popUp)
	{
		m_PopUps[popUp].SetActive(true);
	}

	public void ClosePopUp(int popUp)
	{
		m_PopUps[popUp].SetActive(false);
	}

	public void UIOptions(bool show)
	{
		m_Options.SetActive(show);
	}

	/// <summary>
	/// Commands checks only m_Buttons[0] to decide whether taps are allowed.
	/// </summary>
	public void DisableButtons()
	{
		SetButtons(false);
	}

	public void EnableButtons()
	{
		SetButtons(true);
	}

	private void SetButtons(bool interactable)
	{
		foreach (Button button in m_Buttons)
		{
			button.interactable = interactable;
		}
	}
}
