/*
 * Ends the chain of levels: winning plays the sound, sets the game controller's checkpoint back to
 * 0, and closes panel 39.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level40 : MonoBehaviour
{


    public UIControllerScript uicontrol;
    public GameControllerScript gameController;

    void Start()
    {

    }

    public void WinLevel()
    {
        GameObject.Find("Sound").GetComponent<AudioSource>().Play();
        gameController.checkpoint = 0;
        uicontrol.UICloseLevel(39);
        // Instead of opening another level, it passes false to UIOptions and shows popup 7.
        uicontrol.UIOptions(false);
        uicontrol.OpenPopUp(7);
    }
}
