/*
 * Winning closes panel 3, opens panel 4, and then plays the audio on the object named "Sound".
 */
using UnityEngine;
using UnityEngine.UI;

public class Level4 : MonoBehaviour
{


    public UIControllerScript uicontrol;
    void Start()
    {

    }

    public void WinLevel()
    {

        uicontrol.UICloseLevel(3);
        uicontrol.UIOpenLevel(4);
        GameObject.Find("Sound").GetComponent<AudioSource>().Play();
    }
}
