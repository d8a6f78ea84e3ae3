/*
 * Holds two draggable targets and puts both back at their starting world and local positions
 * whenever the panel is enabled and again on a win. Each restore also ends any drag in progress on
 * both objects. Winning plays the shared sound and moves from panel 34 to 35.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level35 : MonoBehaviour
{


    public UIControllerScript uicontrol;
    public RectTransform wrongBaby;
    public RectTransform rightBaby;
    Vector3 pos1;
    Vector3 pos2;
    Vector3 localpos1;
    Vector3 localpos2;
    void Awake()
    {
        // Saved in Awake so the first OnEnable already has values to restore.
        localpos1 = wrongBaby.localPosition;
        localpos2 = rightBaby.localPosition;
        pos1 = wrongBaby.position;
        pos2 = rightBaby.position;

    }
    private void OnEnable()
    {

        wrongBaby.localPosition = localpos1;
        rightBaby.localPosition = localpos2;
        wrongBaby.position = pos1;
        rightBaby.position = pos2;
        // Ending the drags after moving keeps a half-finished drag from pulling the objects away
        // from the restored spots.
        rightBaby.GetComponent<DragNDrop>().StopDrag();
        wrongBaby.GetComponent<DragNDrop>().StopDrag();
    }
    public void WinLevel()
    {
        GameObject.Find("Sound").GetComponent<AudioSource>().Play();

        wrongBaby.localPosition = localpos1;
        rightBaby.localPosition = localpos2;
        wrongBaby.position = pos1;
        rightBaby.position = pos2;
        rightBaby.GetComponent<DragNDrop>().StopDrag();
        wrongBaby.GetComponent<DragNDrop>().StopDrag();

        uicontrol.UICloseLevel(34);
        uicontrol.UIOpenLevel(35);

    }
}
