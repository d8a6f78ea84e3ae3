/*
 * Restores a draggable button to the spot it held when the panel first woke, both whenever the
 * panel is enabled and when the level is won; winning also plays the shared "Sound" clip and swaps
 * UI panel 33 for panel 34.
 */
using UnityEngine;
using UnityEngine.UI;
public class Level34 : MonoBehaviour
{
    public UIControllerScript uicontrol;
    public RectTransform bigbutton;
    Vector3 original1;
    Vector3 original2;
    void Awake()
    {
        // Awake runs before the first OnEnable, so both positions are saved before any restore
        // uses them.
        original1 = bigbutton.position;
        original2 = bigbutton.localPosition;
    }
    private void OnEnable()
    {

        bigbutton.position = original1;
        bigbutton.localPosition = original2;
        bigbutton.GetComponent<DragNDrop>().StopDrag();

    }
    public void WinLevel()
    {
        GameObject.Find("Sound").GetComponent<AudioSource>().Play();

        bigbutton.position = original1;
        bigbutton.localPosition = original2;
        bigbutton.GetComponent<DragNDrop>().StopDrag();
        uicontrol.UICloseLevel(33);
        uicontrol.UIOpenLevel(34);

    }
}
