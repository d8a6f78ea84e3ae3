/*
 * Remembers the start position at Awake. Each drag takes the pointer's x and keeps y and z, and
 * GetBack returns the object to the start.
 */
using UnityEngine;
using UnityEngine.EventSystems;

//drags its object along x only
public class SlideOneDirection : MonoBehaviour, IDragHandler
{
	private Vector3 m_Start;

	void Awake()
	{
		m_Start = transform.position;
	}

	public void OnDrag(PointerEventData eventData)
	{
		transform.position = new Vector3(eventData.position.x, transform.position.y, transform.position.z);
	}

	public void GetBack()
	{
		transform.position = m_Start;
	}
}
