using UnityEngine;
using UnityEngine.UI;
public class Level39 : MonoBehaviour
{
    public UIControllerScript uicontrol;
    public GameControllerScript gameController;
    float levelTimer;

    private void OnEnable()
    {
        levelTimer = 0;
    }

    private void Update()
    {
        // The level is won by waiting: three seconds of active play trigger WinLevel; while
        // m_Active is false the wait is held.
        if (gameController.m_Active == true && levelTimer < 3)
        {
            levelTimer += Time.deltaTime;
        }
        else if (gameController.m_Active == true)
        {
            WinLevel();
        }
    }

    public void WrongClick()
    {
        // A wrong tap restarts the three-second wait and costs a life.
        levelTimer = 0;
        gameController.LoseALife();
    }

    public void WinLevel()
    {
        GameObject.Find("Sound").GetComponent<AudioSource>().Play();
        levelTimer = 0;
        uicontrol.UICloseLevel(38);
        uicontrol.UIOpenLevel(39);
    }
}
