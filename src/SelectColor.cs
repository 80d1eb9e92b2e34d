/*
 * Each of three buttons stores a colour code in the static Color.color, saves it under the "color"
 * key and loads the "Color" scene, where Color.Start reads the saved code back.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class SelectColor : MonoBehaviour
{
    void Update()
    {
        if (CrossPlatformInputManager.GetButtonDown("purple"))
        {
            Color.color = 1;
            print("purple");
            PlayerPrefs.SetInt("color", Color.color);
            Application.LoadLevel("Color");
        }

        if (CrossPlatformInputManager.GetButtonDown("blue"))
        {
            // Blue is 3 and green is 2, matching the codes Color.Update tests.
            Color.color = 3;
            print("blue");
            PlayerPrefs.SetInt("color", Color.color);
            Application.LoadLevel("Color");
        }

        if (CrossPlatformInputManager.GetButtonDown("green"))
        {
            Color.color = 2;
            print("green");
            PlayerPrefs.SetInt("color", Color.color);
            Application.LoadLevel("Color");
        }
    }
}
