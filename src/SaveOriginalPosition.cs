/*
 * Remembers the object's world and local positions at Awake; Reset writes both back.
 */
using UnityEngine;

public class SaveOriginalPosition : MonoBehaviour
{
	private Vector3 m_Position;
	private Vector3 m_LocalPosition;

	void Awake()
	{
		m_Position = transform.position;
		m_LocalPosition = transform.localPosition;
	}

	public void Reset()
	{
		transform.position = m_Position;
		transform.localPosition = m_LocalPosition;
	}
}
