/*
 * Plays the panel's "MainMenu" animation whenever this object's collider is clicked.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour
{

    public GameObject panSetting;

    private void OnMouseDown()
    {
        print("1");
        panSetting.GetComponent<Animation>().Play("MainMenu");
    }

}
