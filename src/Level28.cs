using UnityEngine;

public class Level28 : MonoBehaviour
{
	public UIControllerScript uicontrol;

	// Use this for initialization
	void Start()
	{

	}

	public void WinLevel()
	{
		GameObject.Find("Sound").GetComponent<AudioSource>().Play();
		// Closes index 27 and opens index 28.
		uicontrol.UICloseLevel(27);
		uicontrol.UIOpenLevel(28);
	}
}
