/*
 * Records whether a 2D trigger touches this object: enter sets the flag, exit clears it.
 */
using UnityEngine;

public class CollidingDetector : MonoBehaviour
{
	private bool m_Colliding;

	void OnTriggerEnter2D(Collider2D other)
	{
		m_Colliding = true;
	}

	void OnTriggerExit2D(Collider2D other)
	{
		m_Colliding = false;
	}

	public bool GetColliding()
	{
		return m_Colliding;
	}
}
