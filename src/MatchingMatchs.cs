using UnityEngine;

//flag is true while the match touches its silhouette
public class MatchingMatchs : MonoBehaviour
{
	public bool flag;

	void OnTriggerEnter2D(Collider2D other)
	{
		flag = true;
	}

	void OnTriggerExit2D(Collider2D other)
	{
		flag = false;
	}

	public void Reset()
	{
		flag = false;
	}
}
