/*
 * Winning plays the object named "Sound" and has the UI controller close panel 8 and open panel 9.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level9 : MonoBehaviour
{

    public UIControllerScript uicontrol;
    void Start()
    {

    }

    public void WinLevel()
    {
        GameObject.Find("Sound").GetComponent<AudioSource>().Play();
        uicontrol.UICloseLevel(8);
        uicontrol.UIOpenLevel(9);
    }
}
