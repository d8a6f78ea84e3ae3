/*
 * Requires three choices in a fixed order, each arriving as an option number from SetVegetables.
 * The field order holds the next expected number and is reset to 0 on enable, on a win and after a
 * mistake.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level6 : MonoBehaviour
{

    public UIControllerScript uicontrol;
    public GameControllerScript gameControl;

    internal int order;
    internal int meta;
    void Awake()
    {
        order = 0;
        meta = 2;
    }
    public void WinLevel()
    {
        GameObject.Find("Sound").GetComponent<AudioSource>().Play();
        order = 0;
        uicontrol.UICloseLevel(5);
        uicontrol.UIOpenLevel(6);

    }
    private void OnEnable()
    {
        order = 0;
    }

        public void SetVegetables(int option)
    {
        print(option);
        // Example: the calls 0, 1, 2 step order through 1 and 2 and then win; the calls 0, 2 fail
        // at 2, so order returns to 0 and one life is lost.
        if (order == option)
        {
            switch (order)
            {
                case 0:
                    order = 1;
                    break;
                case 1:
                    order = 2;
                    break;
                case 2:
                    order = 0;
                    WinLevel();
                    break;
            }
        }
        else
        {
            print("lose");
            order = 0;
            gameControl.LoseALife();
        }


    }

}
