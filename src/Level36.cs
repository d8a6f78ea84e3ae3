/*
 * Winning plays the object named "Sound" and has the UI controller close panel 35 and open panel
 * 36.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level36 : MonoBehaviour
{
    public UIControllerScript uicontrol;
    void Start()
    {

    }

    public void WinLevel()
    {
        GameObject.Find("Sound").GetComponent<AudioSource>().Play();
        uicontrol.UICloseLevel(35);
        uicontrol.UIOpenLevel(36);
    }
}
