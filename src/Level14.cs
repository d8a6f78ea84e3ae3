using UnityEngine;
using System.Collections;

public class Level14: MonoBehaviour
{
	public UIControllerScript uicontrol;
	public MatchingMatchs match1;
	public MatchingMatchs match2;
	public SaveOriginalPosition m_saved1;
	public SaveOriginalPosition m_saved2;

	//Fix for variable change
	void Awake()
	{
		
			// When the reference is unset, the object named "UIController" is looked up instead.
			if (!uicontrol)
			{
				uicontrol = GameObject.Find("UIController").GetComponent<UIControllerScript>();
			}
		
	}

	//ReSetPos with space for testing
	void Update()
	{
		// Pressing Space resets the matches at any time.
		if (Input.GetKeyDown(KeyCode.Space))
		{
			SetPos();
		}
	}


	//unlock the matches and set original positions
	void OnEnable()
	{
		m_saved1.gameObject.SetActive(true);
		m_saved2.gameObject.SetActive(true);
		SetPos();
	}


	//set original position to matches
	private void SetPos()
	{
		// Any drag in progress is stopped before both matches return to their saved positions.
		m_saved1.GetComponent<DragNDrop>().StopDrag();
		m_saved2.GetComponent<DragNDrop>().StopDrag();
		m_saved1.Reset();
		m_saved2.Reset();
	}


	//game controller calls to show remaining message
	public void WinLevel()
	{
		uicontrol.DisableButtons();
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		StartCoroutine(LetsWin());
	}


	//renable matches and send the original position for next level
	IEnumerator LetsWin()
	{
		// After 0.5s the matches are reactivated and reset before leaving, so the level starts
		// fresh when opened again.
		yield return new WaitForSeconds(0.5f);
		m_saved1.gameObject.SetActive(true);
		m_saved2.gameObject.SetActive(true);
		match1.Reset();
		match2.Reset();
		SetPos();
		uicontrol.EnableButtons();
		uicontrol.UICloseLevel(13);
		uicontrol.UIOpenLevel(14);


	}

	//check if the two match are in the blue sillugets and set a winning level message
	public void SetWinning()
	{
		// Only when both matches report their flag does the level end.
		if (match1.flag && match2.flag)
		{
			uicontrol.DisableButtons();
			WinLevel();
		}
	}
}
