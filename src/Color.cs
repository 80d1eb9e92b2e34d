/*
 * Tints this object's Image from a saved colour code, which Start reads once and Update applies
 * every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class Color : MonoBehaviour
{
    public Vector4 Purple;
    public Vector4 Green;
    public Vector4 Blue;

    /// <summary>
    /// Code 1 is purple, 2 green and 3 blue; any other value, such as the 0 PlayerPrefs.GetInt
    /// returns when nothing is saved, leaves the Image as it is.
    /// </summary>
    public static int color;

    void Start()
    {
        Purple /= 255;
        Green /= 255;
        Blue /= 255;

        color = PlayerPrefs.GetInt("color");
        print(color);
    }

    void Update()
    {
        if (color == 1)
        {
            transform.GetComponent<Image>().color = Purple;
        }

        if (color == 2)
        {
            transform.GetComponent<Image>().color = Green;
        }

        if (color == 3)
        {
            transform.GetComponent<Image>().color = Blue;
        }
    }
}
