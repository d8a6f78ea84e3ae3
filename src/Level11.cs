using UnityEngine;

public class Level11 : MonoBehaviour
{
	public UIControllerScript uicontrol;
	public ButtonPressed m_Bread;
	public ButtonPressed m_Egg;


	// Use this for initialization
	void OnEnable()
	{
		// Multi-touch is on only while this level is active, so both buttons can be held together.
		Input.multiTouchEnabled = true;
	}

	void OnDisable()
	{
		Input.multiTouchEnabled = false;
	}


	//Check for clicked on both buttons at the same time
	public bool GetBothClicked()
	{
		if (m_Bread.GetPresed() && m_Egg.GetPresed())
		{
			return true;
		}
		return false;
	}


	public void WinLevel()
	{
		// Without both presses this call does nothing.
		if (GetBothClicked())
		{
			GameObject.Find("Sound").GetComponent<AudioSource>().Play();
			uicontrol.UICloseLevel(10);
			uicontrol.UIOpenLevel(11);
		}
	}
}
