/*
 * Saves the sun's starting position in Start and puts it back on a win before swapping UI level 32
 * for 33; enabling the level alone does not move it.
 */
using UnityEngine;

public class Level33: MonoBehaviour
{
	public UIControllerScript uicontrol;
	public RectTransform sun;
	Vector3 pos1;
	Vector3 pos2;

	// Use this for initialization
	void Start()
	{
		pos1 = sun.position;
		pos2 = sun.localPosition;
	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		sun.position = pos1;
		sun.localPosition = pos2;
		uicontrol.UICloseLevel(32);
		uicontrol.UIOpenLevel(33);
	}
}
