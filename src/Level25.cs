/*
 * Saves the starting world and local positions of three draggable keys in Awake. It puts the keys
 * back whenever the level is enabled, and again on a win before swapping UI level 24 for 25.
 * LoseLife only forwards to the game controller.
 */
using UnityEngine;

public class Level25 : MonoBehaviour
{
	public UIControllerScript uicontrol;
	public GameControllerScript gameControl;
	public RectTransform m_Key1;
	public RectTransform m_Key2;
	public RectTransform m_Key3;
	private Vector3 original1;
	private Vector3 original2;
	private Vector3 original3;
	private Vector3 originalLocal1;
	private Vector3 originalLocal2;
	private Vector3 originalLocal3;


	void Awake()
	{
		original1 = m_Key1.position;
		original2 = m_Key2.position;
		original3 = m_Key3.position;
		originalLocal1 = m_Key1.localPosition;
		originalLocal2 = m_Key2.localPosition;
		originalLocal3 = m_Key3.localPosition;
	}

	void OnEnable()
	{
		// position is written before localPosition, so if a key's parent has changed, the local
		// value decides where the key ends up.
		m_Key1.position = original1;
		m_Key2.position = original2;
		m_Key3.position = original3;
		m_Key1.localPosition = originalLocal1;
		m_Key2.localPosition = originalLocal2;
		m_Key3.localPosition = originalLocal3;
	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		// The keys are restored before the level closes, so they are already in place if the level
		// is shown again.
		m_Key1.position = original1;
		m_Key2.position = original2;
		m_Key3.position = original3;
		m_Key1.localPosition = originalLocal1;
		m_Key2.localPosition = originalLocal2;
		m_Key3.localPosition = originalLocal3;
		uicontrol.UICloseLevel(24);
		uicontrol.UIOpenLevel(25);
	}

	public void LoseLife()
	{
		gameControl.LoseALife();
	}
}
