/*
 * Winning plays the object named "Sound" and has the UI controller close panel 36 and open panel
 * 37.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level37 : MonoBehaviour
{
    public UIControllerScript uicontrol;
    void Start()
    {

    }

    public void WinLevel()
    {
        GameObject.Find("Sound").GetComponent<AudioSource>().Play();
        uicontrol.UICloseLevel(36);
        uicontrol.UIOpenLevel(37);
    }
}
