/*
 * Winning plays the object named "Sound" and has the UI controller close panel 4 and open panel 5.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level5 : MonoBehaviour
{
    public UIControllerScript uicontrol;

    void Start()
    {

    }

    public void WinLevel()
    {

        GameObject.Find("Sound").GetComponent<AudioSource>().Play();

        uicontrol.UICloseLevel(4);
        uicontrol.UIOpenLevel(5);
    }
}
