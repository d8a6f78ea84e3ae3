/*
 * Winning plays the object named "Sound" and has the UI controller close panel 37 and open panel
 * 38.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level38 : MonoBehaviour
{
    public UIControllerScript uicontrol;
    void Start()
    {

    }

    public void WinLevel()
    {
        GameObject.Find("Sound").GetComponent<AudioSource>().Play();
        uicontrol.UICloseLevel(37);
        uicontrol.UIOpenLevel(38);
    }
}
