/*
 * Sets the object to each drag event's screen position, with z becoming 0.
 */
using UnityEngine;
using UnityEngine.EventSystems;

//drags its object while active
public class Drag : MonoBehaviour, IDragHandler
{
	public bool m_Active = true;

	public void OnDrag(PointerEventData eventData)
	{
		if (m_Active)
		{
			transform.position = eventData.position;
		}
	}
}
