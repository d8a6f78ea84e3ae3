/*
 * Restores a circle to its saved position when the panel is enabled and after each wrong answer,
 * which also costs a life. A win hands over from panel 6 to 7 and then sets up the circle's drag
 * pieces.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level7 : MonoBehaviour
{

    public UIControllerScript uicontrol;

    public GameControllerScript gameControl;
    public RectTransform circle;
    public DragNDrop m_Circle;
    public GameObject bar;
    Vector3 original1;
    Vector3 original2;
    public Drag circleDrag;

    void Awake()
    {
        original1 = circle.position;
        original2 = circle.localPosition;
    }

    public void WinLevel()
    {
        GameObject.Find("Sound").GetComponent<AudioSource>().Play();
        // After the win the drag flag is set, the bar is hidden and the DragNDrop component on the
        // circle is enabled.
        circleDrag.m_Active = true;
        uicontrol.UICloseLevel(6);
        uicontrol.UIOpenLevel(7);
        bar.SetActive(false);
        m_Circle.enabled = true;
    }
    private void OnEnable()
    {
        circle.position = original1;
        circle.localPosition = original2;
    }

    public void WrongAnswer()
    {
        circle.position = original1;
        circle.localPosition = original2;
        gameControl.LoseALife();
    }
}
