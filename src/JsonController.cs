/*
 * Reads the hints array from the hints text resource once, at Awake, and returns one hint per
 * level number.
 */
using UnityEngine;

public class JsonController : MonoBehaviour
{
	private class HintList
	{
		public string[] hints;
	}

	private HintList m_Hints;

	void Awake()
	{
		m_Hints = JsonUtility.FromJson<HintList>(Resources.Load<TextAsset>("hints").text);
	}

	//levels count from 1
	public string GetHint(int level)
	{
		return m_Hints.hints[level - 1];
	}
}
