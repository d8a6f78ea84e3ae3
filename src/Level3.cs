/*
 * Puts the draggable candies back at their starting spots each time the level is enabled, and
 * swaps UI level 2 for 3 on a win.
 */
using UnityEngine;
using System.Collections.Generic;

public class Level3 : MonoBehaviour
{
	public UIControllerScript uicontrol;
	public List<RectTransform> candies;
	[SerializeField]
	private List<Vector3> original1;
	[SerializeField]
	private List<Vector3> original2;

	void Awake()
	{
		// Entries are appended, so the serialized lists must start empty or index i in OnEnable
		// will not match candies[i].
		foreach (RectTransform rt in candies) {
			original1.Add (rt.position);
			original2.Add (rt.localPosition);
		}
	}


	void OnEnable(){
		for (int i = 0; i < candies.Count; i++) {
			candies[i].position = original1[i];
			candies[i].localPosition = original2[i];
		}
	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		uicontrol.UICloseLevel(2);
		uicontrol.UIOpenLevel(3);
	}
}
