/*
 * Tracks whether the pointer is held down on this object: down sets the flag, up clears it, and
 * GetPresed reads it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonPressed : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
	private bool m_Pressed;

	public void OnPointerDown(PointerEventData eventData)
	{
		m_Pressed = true;
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		m_Pressed = false;
	}

	public bool GetPresed()
	{
		return m_Pressed;
	}
}
