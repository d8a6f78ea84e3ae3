using UnityEngine;

public class Level29 : MonoBehaviour
{
	public UIControllerScript uicontrol;

	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		// Hands over from index 28 to index 29.
		uicontrol.UICloseLevel(28);
		uicontrol.UIOpenLevel(29);
	}
}
