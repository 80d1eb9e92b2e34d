/*
 * Calculator over two pages of text fields. Check runs five groups of rules in a fixed order: I =
 * q / t; A = U * q; A = U * I * t; R = U2 / I2; R = p * l / S. Each group first fills one empty
 * field from the others, then recomputes when a field's text differs from the value stored after
 * the last calculation. The groups share stored values and fields (q, I, t, U, A, R), so a result
 * from one group reaches later groups in the same press and earlier groups only on the next press.
 * Page buttons play animation clips, Reset clears everything after a short delay, and parse
 * failures spawn an error panel and set Seven_three.error.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class Eight_two : MonoBehaviour
{
    [Header("Pages")]
    public GameObject firstPage;
    public GameObject secondPage;

    [Header("Interfaces")]
    public GameObject firstInterface;
    public GameObject secondInterface;

    [Header("Panels")]
    public GameObject IncorrectFormat;
    /// <summary>
    /// Parent for spawned error panels; this field hides the component's own transform.
    /// </summary>
    public Transform transform;

    [Header("TextBoxes")]
    public InputField ITxt;
    public InputField qTxt;
    public InputField tTxt;
    public InputField UTxt;
    public InputField RTxt;
    public InputField ATxt;
    public InputField PTxt;

    [Header("2nd page")]
    public InputField pTxt;
    public InputField I2Txt;
    public InputField R2Txt;
    public InputField lTxt;
    public InputField STxt;
    public InputField U2Txt;

    [Header("Doubles")]
    double I;
    double q;
    double t;
    double U;
    double R;
    double P;
    double A;

    [Header("2nd Page")]
    double p;
    double R2;
    double S;
    double U2;
    double I2;
    double l;


    void Start()
    {
        // Clears the shared flag when this screen starts, so a leftover true does not play the
        // error clip.
        Seven_three.error = false;
    }

    void Update()
    {
        // Both page buttons play the same four clips, with the roles of the two pages and the two
        // interfaces swapped.
        if (CrossPlatformInputManager.GetButtonDown("To 1st page"))
        {
            firstInterface.GetComponent<Animation>().Play("Forward");
            secondInterface.GetComponent<Animation>().Play("Back");

            firstPage.GetComponent<Animation>().Play("sad");
            secondPage.GetComponent<Animation>().Play("verysad");
        }

        if (CrossPlatformInputManager.GetButtonDown("To 2nd page"))
        {
            firstInterface.GetComponent<Animation>().Play("verysad");
            secondInterface.GetComponent<Animation>().Play("sad");

            firstPage.GetComponent<Animation>().Play("Back");
            secondPage.GetComponent<Animation>().Play("Forward");
        }

        // The clearing happens 0.1 s later in a coroutine, so other scripts reacting to Reset in
        // this frame still see the old text.
        if (CrossPlatformInputManager.GetButtonDown("Reset"))
        {
            StartCoroutine(Reset());
        }

        // Rules run top to bottom in one press, and each reads the field texts as earlier rules
        // left them, so their order decides which value wins when several fields change.
        if (CrossPlatformInputManager.GetButtonDown("Check"))
        {
            // The first group uses I, q and t and follows I = q / t, so t = q / I and q = I * t.
            // Example: I 2 and q 10 give t = 5.
            if (ITxt.text != "" && qTxt.text != "" && tTxt.text == "")
            {
                //t form
                if (double.TryParse(ITxt.text, out I) == true && double.TryParse(qTxt.text, out q) == true)
                {
                    t = q / I;
                    // Writing t's text from the stored t keeps the later t edit rule from firing
                    // in this press.
                    tTxt.text = t.ToString();
                }
                else
                {
                    // TryParse sets its out value to 0 on failure, so a failed rule still changes
                    // stored values; && skips parsing the later fields once one fails.
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    // Each failing rule spawns its own panel, so one press can produce several
                    // panels.
                    Seven_three.error = true;
                }
            }

            // Example: q 10 and t 5 give I 2.
            if (ITxt.text == "" && qTxt.text != "" && tTxt.text != "")
            {
                //I form
                if (double.TryParse(tTxt.text, out t) == true && double.TryParse(qTxt.text, out q) == true)
                {
                    I = q / t;
                    ITxt.text = I.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: I 2 and t 5 give q 10.
            if (ITxt.text != "" && qTxt.text == "" && tTxt.text != "")
            {
                //q form
                if (double.TryParse(tTxt.text, out t) == true && double.TryParse(ITxt.text, out I) == true)
                {
                    q = I * t;
                    qTxt.text = q.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // The branches after this one handle an edited field. They compare the text with the
            // last stored value. This first one parses q again, so a q typed before the first
            // Check is used; the others reuse the stored values of the other two fields.
            if (ITxt.text != I.ToString() && qTxt.text != "" && tTxt.text != "")
            {
                //t iперемен I
                if (double.TryParse(ITxt.text, out I) == true && double.TryParse(qTxt.text, out q) == true)
                {
                    t = q / I;
                    tTxt.text = t.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // This rule uses the stored t. Example: t 5 stored and q edited to 20 give I 4.
            if (ITxt.text != "" && qTxt.text != q.ToString() && tTxt.text != "")
            {
                //I иперemen q
                if (double.TryParse(qTxt.text, out q) == true)
                {
                    I = q / t;
                    ITxt.text = I.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // This rule uses the stored I. Example: I 2 stored and t edited to 8 give q 16. If q
            // and t were both edited, the q rule has already rewritten I, and this rule then
            // overwrites the typed q.
            if (ITxt.text != "" && qTxt.text != "" && tTxt.text != t.ToString())
            {
                //q iперемен t
                if (double.TryParse(tTxt.text, out t) == true)
                {
                    q = I * t;
                    qTxt.text = q.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // This is the second group, A = U * q. Example: A 10 and U 5 give q 2. It can fill q
            // only if the first group left qTxt empty, and the q it writes reaches the first group
            // on the next Check.
            if (UTxt.text != "" && ATxt.text != "" && qTxt.text == "")
            {
                //q form
                if (double.TryParse(ATxt.text, out A) == true && double.TryParse(UTxt.text, out U) == true)
                {
                    q = A / U;
                    qTxt.text = q.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: A 10 and q 2 give U 5.
            if (UTxt.text == "" && ATxt.text != "" && qTxt.text != "")
            {
                //U form
                if (double.TryParse(ATxt.text, out A) == true && double.TryParse(qTxt.text, out q) == true)
                {
                    U = A / q;
                    UTxt.text = U.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: U 5 and q 2 give A 10.
            if (UTxt.text != "" && ATxt.text == "" && qTxt.text != "")
            {
                //A form
                if (double.TryParse(UTxt.text, out U) == true && double.TryParse(qTxt.text, out q) == true)
                {
                    A = U * q;
                    ATxt.text = A.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // The edit rules of this group reuse the stored values of the unedited fields.
            // Example: A 10 stored and U edited to 4 give q 2.5.
            if (UTxt.text != U.ToString() && ATxt.text != "" && qTxt.text != "")
            {
                //q иперемен U
                if (double.TryParse(UTxt.text, out U) == true)
                {
                    q = A / U;
                    qTxt.text = q.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: q 2 stored and A edited to 12 give U 6.
            if (UTxt.text != "" && ATxt.text != A.ToString() && qTxt.text != "")
            {
                //U иперемен A
                if (double.TryParse(ATxt.text, out A) == true)
                {
                    U = A / q;
                    UTxt.text = U.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: U 5 stored and q edited to 3 give A 15.
            if (UTxt.text != "" && ATxt.text != "" && qTxt.text != q.ToString())
            {
                //A иперемен q
                if (double.TryParse(qTxt.text, out q) == true)
                {
                    A = U * q;
                    ATxt.text = A.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // This is the third group, A = U * I * t, so each unknown is A divided by the product
            // of the other two. Example: A 30, U 5 and I 2 give t 3. A zero in the product gives
            // infinity or NaN, since double division by zero does not throw.
            if (UTxt.text != "" && ATxt.text != "" && tTxt.text == "" && ITxt.text != "")
            {
                //t form
                if (double.TryParse(ATxt.text, out A) == true && double.TryParse(UTxt.text, out U) == true && double.TryParse(ITxt.text, out I) == true)
                {
                    t = A / (U * I);
                    tTxt.text = t.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: A 30, U 5 and t 3 give I 2.
            if (UTxt.text != "" && ATxt.text != "" && tTxt.text != "" && ITxt.text == "")
            {
                //I form
                if (double.TryParse(ATxt.text, out A) == true && double.TryParse(UTxt.text, out U) == true && double.TryParse(tTxt.text, out t) == true)
                {
                    I = A / (U * t);
                    ITxt.text = I.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: A 30, I 2 and t 3 give U 5.
            if (UTxt.text == "" && ATxt.text != "" && tTxt.text != "" && ITxt.text != "")
            {
                //U form
                if (double.TryParse(ATxt.text, out A) == true && double.TryParse(ITxt.text, out I) == true && double.TryParse(tTxt.text, out t) == true)
                {
                    U = A / (I * t);
                    UTxt.text = U.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: U 5, I 2 and t 3 give A 30.
            if (UTxt.text != "" && ATxt.text == "" && tTxt.text != "" && ITxt.text != "")
            {
                //A form
                if (double.TryParse(UTxt.text, out U) == true && double.TryParse(ITxt.text, out I) == true && double.TryParse(tTxt.text, out t) == true)
                {
                    A = U * I * t;
                    ATxt.text = A.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Earlier rules that parse ITxt also store I, after which this comparison sees no
            // change. This rule fires while ITxt still differs from the stored I's text, for
            // example when no earlier rule parsed it.
            if (UTxt.text != "" && ATxt.text != "" && tTxt.text != "" && ITxt.text != I.ToString())
            {
                //t иперемен I
                if (double.TryParse(ITxt.text, out I) == true)
                {
                    t = A / (U * I);
                    tTxt.text = t.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: A 30 and t 3 stored and U edited to 5 give I 2.
            if (UTxt.text != U.ToString() && ATxt.text != "" && tTxt.text != "" && ITxt.text != "")
            {
                //I иперемен U
                if (double.TryParse(UTxt.text, out U) == true)
                {
                    I = A / (U * t);
                    ITxt.text = I.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: I 2 and t 3 stored and A edited to 60 give U 10.
            if (UTxt.text != "" && ATxt.text != A.ToString() && tTxt.text != "" && ITxt.text != "")
            {
                //U иперемен A
                if (double.TryParse(ATxt.text, out A) == true)
                {
                    U = A / (I * t);
                    UTxt.text = U.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: U 5 and I 2 stored and t edited to 4 give A 40.
            if (UTxt.text != "" && ATxt.text != "" && tTxt.text != t.ToString() && ITxt.text != "")
            {
                //A иперемен t
                if (double.TryParse(tTxt.text, out t) == true)
                {
                    A = U * I * t;
                    ATxt.text = A.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // This is the fourth group, R = U2 / I2, on the second-page fields I2 and U2 with the
            // shared R field. Example: U2 12 and I2 3 give R 4.
            if (I2Txt.text != "" && U2Txt.text != "" && RTxt.text == "")
            {
                //R form
                if (double.TryParse(I2Txt.text, out I2) == true && double.TryParse(U2Txt.text, out U2) == true)
                {
                    R = U2 / I2;
                    RTxt.text = R.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: U2 12 and R 4 give I2 3.
            if (I2Txt.text == "" && U2Txt.text != "" && RTxt.text != "")
            {
                //I form
                if (double.TryParse(RTxt.text, out R) == true && double.TryParse(U2Txt.text, out U2) == true)
                {
                    I2 = U2 / R;
                    I2Txt.text = I2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: I2 3 and R 4 give U2 12.
            if (I2Txt.text != "" && U2Txt.text == "" && RTxt.text != "")
            {
                //U form
                if (double.TryParse(RTxt.text, out R) == true && double.TryParse(I2Txt.text, out I2) == true)
                {
                    U2 = I2 * R;
                    U2Txt.text = U2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // U2 is parsed again here, so a U2 typed before the first Check is used. The stored R
            // and U2 in the next two rules are only up to date if an earlier rule set them.
            if (I2Txt.text != I2.ToString() && U2Txt.text != "" && RTxt.text != "")
            {
                //R иперемен I2
                if (double.TryParse(I2Txt.text, out I2) == true && double.TryParse(U2Txt.text, out U2) == true)
                {
                    R = U2 / I2;
                    RTxt.text = R.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // This rule uses the stored R. Example: R 4 stored and U2 edited to 20 give I2 5.
            if (I2Txt.text != "" && U2Txt.text != U2.ToString() && RTxt.text != "")
            {
                //I2 иперемен U2
                if (double.TryParse(U2Txt.text, out U2) == true)
                {
                    I2 = U2 / R;
                    I2Txt.text = I2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // This rule re-derives U2 from the stored I2. Example: I2 3 stored and R edited to 5
            // give U2 15.
            if (I2Txt.text != "" && U2Txt.text != "" && RTxt.text != R.ToString())
            {
                //U2 iперемен R
                if (double.TryParse(RTxt.text, out R) == true)
                {
                    U2 = I2 * R;
                    U2Txt.text = U2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // This is the fifth group, R = p * l / S. Example: R 1, p 2 and S 6 give l 3. It runs
            // after the fourth group, so an R written there in this press is used here.
            if (RTxt.text != "" && pTxt.text != "" && lTxt.text == "" && STxt.text != "")
            {
                //l form
                if (double.TryParse(RTxt.text, out R) == true && double.TryParse(pTxt.text, out p) == true && double.TryParse(STxt.text, out S) == true)
                {
                    l = (R * S) / p;
                    lTxt.text = l.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: R 1, p 2 and l 3 give S 6.
            if (RTxt.text != "" && pTxt.text != "" && lTxt.text != "" && STxt.text == "")
            {
                //S form
                if (double.TryParse(RTxt.text, out R) == true && double.TryParse(pTxt.text, out p) == true && double.TryParse(lTxt.text, out l) == true)
                {
                    S = (p * l) / R;
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: p 2, l 3 and S 6 give R 1; this R reaches the fourth group on the next
            // Check.
            if (RTxt.text == "" && pTxt.text != "" && lTxt.text != "" && STxt.text != "")
            {
                //R form
                if (double.TryParse(STxt.text, out S) == true && double.TryParse(pTxt.text, out p) == true && double.TryParse(lTxt.text, out l) == true)
                {
                    R = (p * l) / S;
                    RTxt.text = R.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: R 1, S 6 and l 3 give p 2.
            if (RTxt.text != "" && pTxt.text == "" && lTxt.text != "" && STxt.text != "")
            {
                //p form
                if (double.TryParse(STxt.text, out S) == true && double.TryParse(RTxt.text, out R) == true && double.TryParse(lTxt.text, out l) == true)
                {
                    p = (R * S) / l;
                    pTxt.text = p.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // The edit rules reuse the stored values of the other three fields. Example: R 1 and p
            // 2 stored and S edited to 12 give l 6.
            if (RTxt.text != "" && pTxt.text != "" && lTxt.text != "" && STxt.text != S.ToString())
            {
                //l иперемен S
                if (double.TryParse(STxt.text, out S) == true)
                {
                    l = (R * S) / p;
                    lTxt.text = l.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: p 2 and l 3 stored and R edited to 2 give S 3.
            if (RTxt.text != R.ToString() && pTxt.text != "" && lTxt.text != "" && STxt.text != "")
            {
                //S иперемен R
                if (double.TryParse(RTxt.text, out R) == true)
                {
                    S = (p * l) / R;
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: l 3 and S 6 stored and p edited to 4 give R 8.
            if (RTxt.text != "" && pTxt.text != p.ToString() && lTxt.text != "" && STxt.text != "")
            {
                //R иперемен p
                if (double.TryParse(pTxt.text, out p) == true)
                {
                    R = (p * l) / S;
                    RTxt.text = R.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Example: R 1 and S 6 stored and l edited to 2 give p 3.
            if (RTxt.text != "" && pTxt.text != "" && lTxt.text != l.ToString() && STxt.text != "")
            {
                //p иперемен l
                if (double.TryParse(lTxt.text, out l) == true)
                {
                    p = (R * S) / l;
                    pTxt.text = p.ToString();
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
    /// Waits 0.1 s, then clears every field on both pages and zeroes every stored value. A 0 typed
    /// afterwards matches the stored 0's text, so the edit rules treat it as unchanged, while a
    /// non-zero entry counts as edited.
    /// </summary>
    IEnumerator Reset()
    {
        yield return new WaitForSeconds(0.1f);

        ITxt.text = "";
        qTxt.text = "";
        tTxt.text = "";
        UTxt.text = "";
        RTxt.text = "";
        ATxt.text = "";
        PTxt.text = "";
        pTxt.text = "";
        I2Txt.text = "";
        R2Txt.text = "";
        lTxt.text = "";
        STxt.text = "";
        U2Txt.text = "";
        I = 0;
        q = 0;
        t = 0;
        U = 0;
        R = 0;
        A = 0;
        P = 0;
        p = 0;
        I2 = 0;
        R2 = 0;
        l = 0;
        S = 0;
        U2 = 0;
    }
}
