/*
 * On Check, plays the "unit" clip on unit once text is non-empty; on Reset, plays "reverse" at
 * once if text is non-empty.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class AppearText : MonoBehaviour
{
    public Text text;
    public GameObject unit;

    void Update()
    {
        if (CrossPlatformInputManager.GetButtonDown("Check"))
        {
            StartCoroutine(Play());
        }

        if (CrossPlatformInputManager.GetButtonDown("Reset") && text.text != "")
        {
            unit.GetComponent<Animation> ().Play("reverse"); 
        }
    }

    IEnumerator Play()
    {
        // The wait lets other scripts' Update calls that handle Check in the same frame run before
        // text is tested.
        yield return new WaitForSeconds(0.1f);

        if (text.text != "")
        {
            unit.GetComponent<Animation>().Play("unit");
        }
    }
}
