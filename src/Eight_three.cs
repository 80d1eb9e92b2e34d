/*
 * Solves two relations from text fields when Check is pressed: n = sin1 / sin2 and F = 1 / D. Each
 * press runs a fixed sequence of rules. First a rule fills an empty field from the other two, then
 * a rule recomputes when a field's text no longer matches the value stored after the last
 * calculation. A parse failure spawns the IncorrectFormat panel under the assigned transform and
 * sets the shared Seven_three.error flag, which StartAnimationError reads. Reset clears the fields
 * and stored values after a short delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.UI;

public class Eight_three : MonoBehaviour
{
    [Header("Panels")]
    public GameObject IncorrectFormat;
    /// <summary>
    /// Parent for spawned error panels; this field hides the component's own transform.
    /// </summary>
    public Transform transform;

    [Header("TextBoxes")]
    public InputField sin1Txt;
    public InputField sin2Txt;
    public InputField nTxt;
    public InputField DTxt;
    public InputField FTxt;

    [Header("Doubles")]
    double sin1;
    double sin2;
    double n;
    double D;
    double F;

    void Start()
    {
        // Clears the shared flag when this screen starts, so a leftover true does not play the
        // error clip.
        Seven_three.error = false;
    }

    void Update()
    {
        if (CrossPlatformInputManager.GetButtonDown("Reset"))
        {
            StartCoroutine(Reset());
        }

        if (CrossPlatformInputManager.GetButtonDown("Check"))
        {
            // Example: sin1 0.5 and sin2 0.25 give n 2. Writing n's text from the stored n makes
            // the later edit rules see no change in this press.
            if (sin1Txt.text != "" && sin2Txt.text != "" && nTxt.text == "")
            {
                //n form
                if (double.TryParse(sin1Txt.text, out sin1) == true && double.TryParse(sin2Txt.text, out sin2) == true)
                {
                    n = sin1 / sin2;
                    nTxt.text = n.ToString();
                }
                else
                {
                    // TryParse sets its out value to 0 on failure, so a failed rule still changes
                    // stored values; && skips parsing the second field when the first fails.
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (sin1Txt.text == "" && sin2Txt.text != "" && nTxt.text != "")
            {
                //sin1 form
                if (double.TryParse(nTxt.text, out n) == true && double.TryParse(sin2Txt.text, out sin2) == true)
                {
                    sin1 = sin2 * n;
                    sin1Txt.text = sin1.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (sin1Txt.text != "" && sin2Txt.text == "" && nTxt.text != "")
            {
                //sin2 form
                if (double.TryParse(nTxt.text, out n) == true && double.TryParse(sin1Txt.text, out sin1) == true)
                {
                    sin2 = sin1 / n;
                    sin2Txt.text = sin2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // A changed field is spotted by comparing its text with the last stored value.
            // Example: n 2 and sin2 0.25 stored, sin1 edited to 0.8, so n is recomputed as 3.2.
            // The sin2 field is parsed again, so an edited sin2 is used too.
            if (sin1Txt.text != sin1.ToString() && sin2Txt.text != "" && nTxt.text != "")
            {
                //n иперемен sin1
                if (double.TryParse(sin1Txt.text, out sin1) == true && double.TryParse(sin2Txt.text, out sin2) == true)
                {
                    n = sin1 / sin2;
                    nTxt.text = n.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Only sin2 is parsed here, and sin1 is recomputed with the stored n. Example: n 2
            // stored and sin2 edited to 0.3 give sin1 0.6.
            if (sin1Txt.text != "" && sin2Txt.text != sin2.ToString() && nTxt.text != "")
            {
                //sin1 иперемен sin2
                if (double.TryParse(sin2Txt.text, out sin2) == true)
                {
                    sin1 = sin2 * n;
                    sin1Txt.text = sin1.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // This rule uses the stored sin1. Example: sin1 0.8 stored and n edited to 4 give sin2
            // 0.2. If both sin1 and n were edited, the sin1 rule runs first and overwrites the
            // typed n.
            if (sin1Txt.text != "" && sin2Txt.text != "" && nTxt.text != n.ToString())
            {
                //sin2 иперемен n
                if (double.TryParse(nTxt.text, out n) == true)
                {
                    sin2 = sin1 / n;
                    sin2Txt.text = sin2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: D 2 gives F 0.5. A D of 0 gives infinity, since double division by zero
            // does not throw.
            if (FTxt.text == "" && DTxt.text != "")
            {
                //D form
                if (double.TryParse(DTxt.text, out D) == true)
                {
                    F = 1 / D;
                    FTxt.text = F.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: F 4 gives D 0.25.
            if (FTxt.text != "" && DTxt.text == "")
            {
                //F form
                if (double.TryParse(FTxt.text, out F) == true)
                {
                    D = 1 / F;
                    DTxt.text = D.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // If both D and F were edited, this rule runs first and overwrites F, so the next rule
            // then sees F as unchanged.
            if (FTxt.text != "" && DTxt.text != "" && DTxt.text != D.ToString())
            {
                //F иперемен D
                if (double.TryParse(DTxt.text, out D) == true)
                {
                    F = 1 / D;
                    FTxt.text = F.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (FTxt.text != "" && FTxt.text != F.ToString() && DTxt.text != "")
            {
                //D иперемен F
                if (double.TryParse(FTxt.text, out F) == true)
                {
                    D = 1 / F;
                    DTxt.text = D.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }
        }

    }

    /// <summary>
    /// Waits 0.1 s, then clears all five fields and zeroes the stored values. After this a typed 0
    /// matches the stored 0's text, so the edit rules treat it as unchanged.
    /// </summary>
    IEnumerator Reset()
    {
        yield return new WaitForSeconds(0.1f);

        sin1Txt.text = "";
        sin2Txt.text = "";
        nTxt.text = "";
        FTxt.text = "";
        DTxt.text = "";
        sin1 = 0;
        sin2 = 0;
        n = 0;
        F = 0;
        D = 0;
    }
}
