/*
 * A level won through WinningMessage: the alert hides, an exclamation shows, dragging stops and
 * buttons are disabled. After half a second, LetsWin restores the alert to the position saved in
 * Awake, turns buttons back on and swaps UI level 26 for 27. OnEnable does the same restore
 * whenever the level is shown.
 */
using UnityEngine;
using System.Collections;

public class Level27 : MonoBehaviour
{
	public UIControllerScript uicontrol;
	public RectTransform m_Alert;
	public GameObject m_Exclamation;
	private Vector3 original1;
	private Vector3 original2;

	void Awake()
	{
		m_Exclamation.SetActive(false);
		original1 = m_Alert.position;
		original2= m_Alert.localPosition;
	}
	public void WinLevel()
	{
		uicontrol.DisableButtons();
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		StartCoroutine(LetsWin());
	}

	void OnEnable(){
		m_Alert.gameObject.SetActive(true);
		m_Exclamation.SetActive(false);
		m_Alert.position = original1;
		m_Alert.localPosition = original2;
	}

	IEnumerator LetsWin()
	{
		yield return new WaitForSeconds(0.5f);
		uicontrol.EnableButtons();
		m_Alert.gameObject.SetActive(true);
		m_Exclamation.SetActive(false);
		m_Alert.position = original1;
		m_Alert.localPosition = original2;
		uicontrol.UICloseLevel(26);
		uicontrol.UIOpenLevel(27);
	}

	public void WinningMessage()
	{
		m_Alert.gameObject.SetActive(false);
		m_Exclamation.SetActive(true);
		m_Alert.GetComponent<DragNDrop>().StopDrag();
		uicontrol.DisableButtons();
		WinLevel();
	}
}
