/*
 * Puts the draggable leaves back at their starting spots each time the level is enabled, and swaps
 * UI level 9 for 10 on a win.
 */
using UnityEngine;
using System.Collections.Generic;

public class Level10 : MonoBehaviour
{
	public UIControllerScript uicontrol;
	public List<RectTransform> leaves;
	[SerializeField]
	private List <Vector3> original1;
	[SerializeField]
	private List<Vector3> original2;

	void Awake()
	{
		// Entries are appended, so the serialized lists must start empty or index i in OnEnable
		// will not match leaves[i].
		foreach (RectTransform rt in leaves) {
			original1.Add (rt.position);
			original2.Add (rt.localPosition);
		}
	}

	void OnEnable(){
		for (int i = 0; i < leaves.Count; i++) {
			leaves[i].position = original1[i];
			leaves[i].localPosition = original2[i];
		}

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(9);
		uicontrol.UIOpenLevel(10);
	}
}
