/*
 * Winning plays the sound, moves from panel 7 to panel 8, and then calls GetBack on the slider.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level8 : MonoBehaviour
{
    public UIControllerScript uicontrol;
    public SlideOneDirection slider;

    void Start()
    {

    }

    public void WinLevel()
    {
        GameObject.Find("Sound").GetComponent<AudioSource>().Play();
        uicontrol.UICloseLevel(7);
        uicontrol.UIOpenLevel(8);
        slider.GetBack();
    }
}
