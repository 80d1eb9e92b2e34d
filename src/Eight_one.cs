/*
 * Runs a multi-page calculator: each frame it watches CrossPlatformInput virtual buttons, slides
 * pages and their interfaces with Animation clips, clears everything on Reset, and on Check fills
 * in whichever value of a formula is missing. Each formula group has rules keyed by which
 * InputFields are empty, plus rules that spot an edited field by comparing its text with the
 * ToString() of the cached double it was last parsed or computed as. All rules run top to bottom
 * in one pass and share the cached doubles and fields, so a value written by one rule can trigger
 * or block a later rule in the same pass. A parse failure spawns the IncorrectFormat panel and
 * sets the static Seven_three.error flag.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

/// <summary>
/// Unity component whose logic all lives in Update, so the Check rules are evaluated only on the
/// frame that button goes down, never continuously.
/// </summary>
public class Eight_one : MonoBehaviour
{
    /// <summary>
    /// Pages are driven only through their Animation component, which must hold every clip name
    /// that Update plays on that object.
    /// </summary>
    [Header("Pages")] public GameObject firstPage;
    public GameObject secondPage;
    public GameObject thirdPage;
    /// <summary>
    /// Interfaces are animated the same way as pages, each with its own set of clip names played in
    /// Update.
    /// </summary>
    [Header("Interfaces")] public GameObject firstInterface;
    public GameObject secondInterface;
    public GameObject thirdInterface;
    //double
    [Header("Doubles")] private double QD;
    private double Qk;
    private double c;
    private double q;
    private double l;
    private double t1;
    private double t2;
    private double t;
    private double m;
    /// <summary>
    /// L pairs with the page-one QD and m rather than with separate copies, so the L rules read and
    /// overwrite the same QD and m as the page-one groups.
    /// </summary>
    [Header("2nd page")] private double QD2;
    private double Qk2;
    private double dp;
    private double p;
    private double p0;
    private double L;
    private double m2;
    /// <summary>
    /// KPD, Q1, Q2 and A are shared by two rule groups, the Q1/Q2/A difference and the KPD
    /// percentage, so either group can fill A or Q1 for the other.
    /// </summary>
    [Header("3rd page")] private double KPD;
    private double Q2;
    private double Q1;
    private double A;

    //InputField

    [Header("TextBoxes")] public InputField QDTxt;
    public InputField QkTxt;
    public InputField t1Txt;
    public InputField t2Txt;
    public InputField lTxt;
    public InputField qTxt;
    public InputField cTxt;
    public InputField mTxt;
    [Header("2nd page")] public InputField QD2Txt;
    public InputField Qk2Txt;
    /// <summary>
    /// dp, p and p0 hold the percentage triple p = dp / 100 · p0.
    /// </summary>
    public InputField dpTxt;
    public InputField pTxt;
    public InputField p0Txt;
    public InputField LTxt;
    public InputField m2Txt;
    [Header("3rd page")] public InputField KPDTxt;
    public InputField Q2Txt;
    public InputField Q1Txt;
    public InputField ATxt;
    /// <summary>
    /// Prefab spawned once per failing rule; one bad field read by several rules can therefore
    /// spawn several panels in a single Check.
    /// </summary>
    [Header("Panels")] public GameObject IncorrectFormat;
    /// <summary>
    /// Parent for spawned panels; as a field named transform it hides the inherited
    /// Component.transform, so the inspector-assigned Transform is used, not this object's own.
    /// </summary>
    public Transform transform;

    // Use this for initialization
    private void Start()
    {
        // Clears the static flag on Seven_three when this component starts; Check sets it true on
        // parse failures and nothing in this class sets it back to false afterwards.
        Seven_three.error = false;
    }

    // Update is called once per frame
    private void Update()
    {
        // GetButtonDown is true only on the frame the named virtual button is pressed, so each
        // branch runs once per press; the names must match virtual buttons registered with
        // CrossPlatformInputManager.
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

        // Each pair of branches touches two neighbouring pages and their interfaces: first and
        // second, then second and third.
        if (CrossPlatformInputManager.GetButtonDown("To 2 page"))
        {
            secondInterface.GetComponent<Animation>().Play("Forward");
            secondPage.GetComponent<Animation>().Play("sad");
            thirdPage.GetComponent<Animation>().Play("verysad");
            thirdInterface.GetComponent<Animation>().Play("Back");
        }

        if (CrossPlatformInputManager.GetButtonDown("To 3rd page"))
        {
            secondInterface.GetComponent<Animation>().Play("verysad");
            thirdInterface.GetComponent<Animation>().Play("sad");
            secondPage.GetComponent<Animation>().Play("Back");
            thirdPage.GetComponent<Animation>().Play("Forward");
        }

        // This last pair animates only the third page and interface; no further object is
        // involved.
        if (CrossPlatformInputManager.GetButtonDown("To 3 page"))
        {
            thirdInterface.GetComponent<Animation>().Play("Forward");
            thirdPage.GetComponent<Animation>().Play("sad");
        }

        if (CrossPlatformInputManager.GetButtonDown("To 4th page"))
        {
            thirdInterface.GetComponent<Animation>().Play("verysad");
            thirdPage.GetComponent<Animation>().Play("Back");
        }

        // Reset runs as a coroutine, so fields are cleared 0.1 s later, not in this frame; a Check
        // pressed in the same frame still sees the old text.
        if (CrossPlatformInputManager.GetButtonDown("Reset"))
            StartCoroutine(Reset());
        // Every rule below runs in order in one pass; a rule fires only when its exact pattern of
        // empty and filled fields holds at that moment, so fields filled earlier in the pass
        // change which later rules fire.
        if (CrossPlatformInputManager.GetButtonDown("Check"))
        {
            //1 page
            //Q
            if (QkTxt.text != "" && QDTxt.text == "")
            {
                // Qk gives QD only while QD is empty, and the QD written here is then visible to
                // every later rule in this pass.
                if (double.TryParse(QkTxt.text, out Qk))
                {
                    // 4.2f is a float literal that is widened to double, so the factor is about
                    // 4.19999980926514 rather than exactly 4.2. For example, Qk = 10 gives QD ≈
                    // 41.9999981. This rule only runs while QD is empty.
                    QD = Qk * 4.2f;
                    QDTxt.text = QD.ToString();
                }

                else
                {
                    // Every failure branch does the same: the panel is spawned under the inspector
                    // Transform and the shared error flag raised; the rule's target field is left
                    // unchanged.
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Solves m = QD / (c·(t2 − t1)) when only m is empty. Example: QD = 84000, c = 4200,
            // t1 = 20, t2 = 30 gives 84000 / (10·4200) = 2. Equal t1 and t2 or c = 0 divides by
            // zero and yields an infinity or NaN, not an exception.
            if (QDTxt.text != "" && cTxt.text != "" && t1Txt.text != "" && t2Txt.text != "" && mTxt.text == "")
            {
                // The && chain stops at the first failed TryParse, so caches after it keep their
                // earlier values while the failed one becomes 0.
                if (double.TryParse(QDTxt.text, out QD) && double.TryParse(cTxt.text, out c) &&
                    double.TryParse(t2Txt.text, out t2) && double.TryParse(t1Txt.text, out t1))
                {
                    QD = System.Convert.ToDouble(QDTxt.text);
                    c = System.Convert.ToDouble(cTxt.text);
                    t2 = System.Convert.ToDouble(t2Txt.text);
                    t1 = System.Convert.ToDouble(t1Txt.text);
                    m = QD / ((t2 - t1) * c);
                    mTxt.text = m.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Inverse case: QD = c·m·(t2 − t1) when only QD is empty; c = 4200, m = 2, t1 = 20, t2
            // = 30 gives 84000.
            if (QDTxt.text == "" && cTxt.text != "" && t1Txt.text != "" && t2Txt.text != "" && mTxt.text != "")
            {
                if (double.TryParse(mTxt.text, out m) && double.TryParse(cTxt.text, out c) &&
                    double.TryParse(t2Txt.text, out t2) && double.TryParse(t1Txt.text, out t1))
                {
                    m = System.Convert.ToDouble(mTxt.text);
                    c = System.Convert.ToDouble(cTxt.text);
                    t2 = System.Convert.ToDouble(t2Txt.text);
                    t1 = System.Convert.ToDouble(t1Txt.text);
                    QD = c * m * (t2 - t1);
                    QDTxt.text = QD.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // c = QD / (m·(t2 − t1)) when only c is empty; 84000 / (2·10) = 4200.
            if (QDTxt.text != "" && cTxt.text == "" && t1Txt.text != "" && t2Txt.text != "" && mTxt.text != "")
            {
                if (double.TryParse(mTxt.text, out m) && double.TryParse(QDTxt.text, out QD) &&
                    double.TryParse(t2Txt.text, out t2) && double.TryParse(t1Txt.text, out t1))
                {
                    m = System.Convert.ToDouble(mTxt.text);
                    QD = System.Convert.ToDouble(QDTxt.text);
                    t2 = System.Convert.ToDouble(t2Txt.text);
                    t1 = System.Convert.ToDouble(t1Txt.text);
                    c = QD / (m * (t2 - t1));
                    cTxt.text = c.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // t1 = (c·m·t2 − QD) / (c·m), that is t2 − QD/(c·m); with c = 4200, m = 2, t2 = 30, QD
            // = 84000 it gives (252000 − 84000) / 8400 = 20.
            if (QDTxt.text != "" && cTxt.text != "" && t1Txt.text == "" && t2Txt.text != "" && mTxt.text != "")
            {
                if (double.TryParse(mTxt.text, out m) && double.TryParse(QDTxt.text, out QD) &&
                    double.TryParse(t2Txt.text, out t2) && double.TryParse(cTxt.text, out c))
                {
                    m = System.Convert.ToDouble(mTxt.text);
                    QD = System.Convert.ToDouble(QDTxt.text);
                    t2 = System.Convert.ToDouble(t2Txt.text);
                    c = System.Convert.ToDouble(cTxt.text);
                    t1 = (c * m * t2 - QD) / (c * m);
                    t1Txt.text = t1.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // t2 = (c·m·t1 + QD) / (c·m); with t1 = 20 and the same other values it gives (168000
            // + 84000) / 8400 = 30.
            if (QDTxt.text != "" && cTxt.text != "" && t1Txt.text != "" && t2Txt.text == "" && mTxt.text != "")
            {
                if (double.TryParse(mTxt.text, out m) && double.TryParse(QDTxt.text, out QD) &&
                    double.TryParse(t1Txt.text, out t1) && double.TryParse(cTxt.text, out c))
                {
                    m = System.Convert.ToDouble(mTxt.text);
                    QD = System.Convert.ToDouble(QDTxt.text);
                    t1 = System.Convert.ToDouble(t1Txt.text);
                    c = System.Convert.ToDouble(cTxt.text);
                    t2 = (c * m * t1 + QD) / (c * m);
                    t2Txt.text = t2.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }


            // From here the group handles edits with all five fields filled: a field whose text
            // differs from its cached value's ToString() counts as changed. After a rule writes
            // x.ToString() into a field they match again, so the rule stays quiet until new text
            // is typed; text such as "2.0" against a cached 2 also counts as changed.
            if (QDTxt.text != QD.ToString() && cTxt.text != "" && t1Txt.text != "" && t2Txt.text != "" && mTxt.text != "")
            {
                // A changed QD recomputes m from the other three fields. On the first Check after
                // Start or Reset all caches are 0, so this fires for any QD other than "0" and
                // caches c, t1, t2 and m on the way, which keeps the following edit rules quiet
                // when their text is already in ToString() form.
                if (double.TryParse(QDTxt.text, out QD))
                {
                    QD = System.Convert.ToDouble(QDTxt.text);
                    c = System.Convert.ToDouble(cTxt.text);
                    t2 = System.Convert.ToDouble(t2Txt.text);
                    t1 = System.Convert.ToDouble(t1Txt.text);
                    m = QD / ((t2 - t1) * c);
                    mTxt.text = m.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // A changed c recomputes QD = c·m·(t2 − t1), keeping m, t1 and t2.
            if (QDTxt.text != "" && cTxt.text != c.ToString() && t1Txt.text != "" && t2Txt.text != "" &&
                mTxt.text != "")
            {
                if (double.TryParse(cTxt.text, out c))
                {
                    m = System.Convert.ToDouble(mTxt.text);
                    c = System.Convert.ToDouble(cTxt.text);
                    t2 = System.Convert.ToDouble(t2Txt.text);
                    t1 = System.Convert.ToDouble(t1Txt.text);
                    QD = c * m * (t2 - t1);
                    QDTxt.text = QD.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // A changed t1 recomputes c = QD / (m·(t2 − t1)), keeping QD, m and t2.
            if (QDTxt.text != "" && cTxt.text != "" && t1Txt.text != t1.ToString() && t2Txt.text != "" &&
                mTxt.text != "")
            {
                if (double.TryParse(t1Txt.text, out t1))
                {
                    m = System.Convert.ToDouble(mTxt.text);
                    QD = System.Convert.ToDouble(QDTxt.text);
                    t2 = System.Convert.ToDouble(t2Txt.text);
                    t1 = System.Convert.ToDouble(t1Txt.text);
                    c = QD / (m * (t2 - t1));
                    cTxt.text = c.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // A changed t2 recomputes t1 rather than c, holding QD, c and m fixed.
            if (QDTxt.text != "" && cTxt.text != "" && t1Txt.text != "" && t2Txt.text != t2.ToString() &&
                mTxt.text != "")
            {
                if (double.TryParse(t2Txt.text, out t2))
                {
                    m = System.Convert.ToDouble(mTxt.text);
                    QD = System.Convert.ToDouble(QDTxt.text);
                    t2 = System.Convert.ToDouble(t2Txt.text);
                    c = System.Convert.ToDouble(cTxt.text);
                    t1 = (c * m * t2 - QD) / (c * m);
                    t1Txt.text = t1.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // A changed m recomputes t2 from t1, QD and c.
            if (QDTxt.text != "" && cTxt.text != "" && t1Txt.text != "" && t2Txt.text != "" &&
                mTxt.text != m.ToString())
            {
                if (double.TryParse(mTxt.text, out m))
                {
                    m = System.Convert.ToDouble(mTxt.text);
                    QD = System.Convert.ToDouble(QDTxt.text);
                    t1 = System.Convert.ToDouble(t1Txt.text);
                    c = System.Convert.ToDouble(cTxt.text);
                    t2 = (c * m * t1 + QD) / (c * m);
                    t2Txt.text = t2.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            //m massaaa
            if (QDTxt.text != "" && qTxt.text != "" && mTxt.text == "")
            {
                // QD = q·m group, solving m = QD / q when m is empty; QD = 680000, q = 340000
                // gives 2. If the heat group above already filled m in this pass, this rule is
                // skipped and the next one may fill q from that m instead.
                if (double.TryParse(QDTxt.text, out QD) && double.TryParse(qTxt.text, out q))
                {
                    QD = System.Convert.ToDouble(QDTxt.text);
                    q = System.Convert.ToDouble(qTxt.text);
                    m = QD / q;
                    mTxt.text = m.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (QDTxt.text != "" && qTxt.text == "" && mTxt.text != "")
            {
                // q = QD / m, reached only with q empty; m = 0 yields an infinity, or NaN when QD
                // is also 0.
                if (double.TryParse(QDTxt.text, out QD) && double.TryParse(mTxt.text, out m))
                {
                    QD = System.Convert.ToDouble(QDTxt.text);
                    m = System.Convert.ToDouble(mTxt.text);
                    q = QD / m;
                    qTxt.text = q.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (QDTxt.text == "" && qTxt.text != "" && mTxt.text != "")
            {
                // QD = q·m, so 340000 × 2 = 680000; a QD written here is then visible to the l and
                // L groups below.
                if (double.TryParse(qTxt.text, out q) && double.TryParse(mTxt.text, out m))
                {
                    q = System.Convert.ToDouble(qTxt.text);
                    m = System.Convert.ToDouble(mTxt.text);
                    QD = q * m;
                    QDTxt.text = QD.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Same edit detection as the heat group; because QD and m are shared, a QD edit here
            // also rewrites m, which later groups then read.
            if (QDTxt.text != QD.ToString() && qTxt.text != "" && mTxt.text != "")
            {
                if (double.TryParse(QDTxt.text, out QD) && double.TryParse(qTxt.text, out q))
                {
                    QD = System.Convert.ToDouble(QDTxt.text);
                    q = System.Convert.ToDouble(qTxt.text);
                    m = QD / q;
                    mTxt.text = m.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // A changed m recomputes q from QD; a rule that wrote mTxt earlier in this pass also
            // set m, so text and cache match and this one stays quiet for it.
            if (QDTxt.text != "" && qTxt.text != "" && mTxt.text != m.ToString())
            {
                if (double.TryParse(mTxt.text, out m))
                {
                    QD = System.Convert.ToDouble(QDTxt.text);
                    m = System.Convert.ToDouble(mTxt.text);
                    q = QD / m;
                    qTxt.text = q.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // A changed q recomputes QD = q·m, rewriting the QD shared with every other group.
            if (QDTxt.text != "" && qTxt.text != q.ToString() && mTxt.text != "")
            {
                if (double.TryParse(qTxt.text, out q))
                {
                    q = System.Convert.ToDouble(qTxt.text);
                    m = System.Convert.ToDouble(mTxt.text);
                    QD = q * m;
                    QDTxt.text = QD.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            //m l
            if (QDTxt.text != "" && lTxt.text != "" && mTxt.text == "")
            {
                // Same three-way relation QD = l·m with l in place of q; QD = 4500 and l = 2250
                // give m = 2.
                if (double.TryParse(QDTxt.text, out QD) && double.TryParse(lTxt.text, out l))
                {
                    QD = System.Convert.ToDouble(QDTxt.text);
                    l = System.Convert.ToDouble(lTxt.text);
                    m = QD / l;
                    mTxt.text = m.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (QDTxt.text != "" && lTxt.text == "" && mTxt.text != "")
            {
                // l = QD / m when only l is empty.
                if (double.TryParse(QDTxt.text, out QD) && double.TryParse(mTxt.text, out m))
                {
                    QD = System.Convert.ToDouble(QDTxt.text);
                    m = System.Convert.ToDouble(mTxt.text);
                    l = QD / m;
                    lTxt.text = l.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (QDTxt.text == "" && lTxt.text != "" && mTxt.text != "")
            {
                // QD = l·m when only QD is empty.
                if (double.TryParse(lTxt.text, out l) && double.TryParse(mTxt.text, out m))
                {
                    l = System.Convert.ToDouble(lTxt.text);
                    m = System.Convert.ToDouble(mTxt.text);
                    QD = l * m;
                    QDTxt.text = QD.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // The edit rules for l mirror those for q: a changed QD rewrites m, a changed m
            // rewrites l, a changed l rewrites QD.
            if (QDTxt.text != QD.ToString() && lTxt.text != "" && mTxt.text != "")
            {
                if (double.TryParse(QDTxt.text, out QD) && double.TryParse(lTxt.text, out l))
                {
                    QD = System.Convert.ToDouble(QDTxt.text);
                    l = System.Convert.ToDouble(lTxt.text);
                    m = QD / l;
                    mTxt.text = m.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (QDTxt.text != "" && lTxt.text != "" && mTxt.text != m.ToString())
            {
                if (double.TryParse(mTxt.text, out m))
                {
                    QD = System.Convert.ToDouble(QDTxt.text);
                    m = System.Convert.ToDouble(mTxt.text);
                    l = QD / m;
                    lTxt.text = l.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (QDTxt.text != "" && lTxt.text != l.ToString() && mTxt.text != "")
            {
                if (double.TryParse(lTxt.text, out l))
                {
                    l = System.Convert.ToDouble(lTxt.text);
                    m = System.Convert.ToDouble(mTxt.text);
                    QD = l * m;
                    QDTxt.text = QD.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            //2 sahypa

            if (dpTxt.text != "" && pTxt.text != "" && p0Txt.text == "")
            {
                // Percentage triple p = dp·p0 / 100. With p0 empty, p0 = p·100 / dp, so p = 30 and
                // dp = 25 give 120; dp = 0 divides by zero.
                if (double.TryParse(dpTxt.text, out dp) && double.TryParse(pTxt.text, out p))
                {
                    dp = System.Convert.ToDouble(dpTxt.text);
                    p = System.Convert.ToDouble(pTxt.text);
                    p0 = p * 100 / dp;
                    p0Txt.text = p0.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            //dp
            if (dpTxt.text == "" && pTxt.text != "" && p0Txt.text != "")
            {
                // dp = p / p0 · 100, so 30 / 120 · 100 = 25.
                if (double.TryParse(p0Txt.text, out p0) && double.TryParse(pTxt.text, out p))
                {
                    p0 = System.Convert.ToDouble(p0Txt.text);
                    p = System.Convert.ToDouble(pTxt.text);
                    dp = p / p0 * 100;
                    dpTxt.text = dp.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (dpTxt.text != "" && pTxt.text == "" && p0Txt.text != "")
            {
                // p = dp / 100 · p0, so 25 / 100 · 120 = 30.
                if (double.TryParse(p0Txt.text, out p0) && double.TryParse(dpTxt.text, out dp))
                {
                    p0 = System.Convert.ToDouble(p0Txt.text);
                    dp = System.Convert.ToDouble(dpTxt.text);
                    p = dp / 100 * p0;
                    pTxt.text = p.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // Edits: a changed dp recomputes p0, a changed p recomputes dp, a changed p0
            // recomputes p, each re-reading the remaining operand from its field.
            if (dpTxt.text != dp.ToString() && pTxt.text != "" && p0Txt.text != "")
            {
                if (double.TryParse(dpTxt.text, out dp))
                {
                    dp = System.Convert.ToDouble(dpTxt.text);
                    p = System.Convert.ToDouble(pTxt.text);
                    p0 = p * 100 / dp;
                    p0Txt.text = p0.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (dpTxt.text != "" && pTxt.text != p.ToString() && p0Txt.text != "")
            {
                if (double.TryParse(pTxt.text, out p))
                {
                    p0 = System.Convert.ToDouble(p0Txt.text);
                    p = System.Convert.ToDouble(pTxt.text);
                    dp = p / p0 * 100;
                    dpTxt.text = dp.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (dpTxt.text != "" && pTxt.text != "" && p0Txt.text != p0.ToString())
            {
                if (double.TryParse(p0Txt.text, out p0))
                {
                    p0 = System.Convert.ToDouble(p0Txt.text);
                    dp = System.Convert.ToDouble(dpTxt.text);
                    p = dp / 100 * p0;
                    pTxt.text = p.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            //m L

            if (QDTxt.text != "" && LTxt.text != "" && mTxt.text == "")
            {
                // m = QD / L group, same shape as the q and l groups and sharing QD and m with
                // them; with QD empty and L, m filled it computes QD = L·m instead.
                if (double.TryParse(QDTxt.text, out QD) && double.TryParse(LTxt.text, out L))
                {
                    QD = System.Convert.ToDouble(QDTxt.text);
                    L = System.Convert.ToDouble(LTxt.text);
                    m = QD / L;
                    mTxt.text = m.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (QDTxt.text != "" && LTxt.text == "" && mTxt.text != "")
            {
                if (double.TryParse(QDTxt.text, out QD) && double.TryParse(mTxt.text, out m))
                {
                    QD = System.Convert.ToDouble(QDTxt.text);
                    m = System.Convert.ToDouble(mTxt.text);
                    L = QD / m;
                    LTxt.text = L.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (QDTxt.text == "" && LTxt.text != "" && mTxt.text != "")
            {
                if (double.TryParse(LTxt.text, out L) && double.TryParse(mTxt.text, out m))
                {
                    L = System.Convert.ToDouble(LTxt.text);
                    m = System.Convert.ToDouble(mTxt.text);
                    QD = L * m;
                    QDTxt.text = QD.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // When an earlier group has already parsed an edited QD in this pass, QD.ToString()
            // matches the text and this rule is skipped.
            if (QDTxt.text != QD.ToString() && LTxt.text != "" && mTxt.text != "")
            {
                if (double.TryParse(QDTxt.text, out QD) && double.TryParse(LTxt.text, out L))
                {
                    QD = System.Convert.ToDouble(QDTxt.text);
                    L = System.Convert.ToDouble(LTxt.text);
                    m = QD / L;
                    mTxt.text = m.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (QDTxt.text != "" && LTxt.text != "" && mTxt.text != m.ToString())
            {
                if (double.TryParse(mTxt.text, out m))
                {
                    QD = System.Convert.ToDouble(QDTxt.text);
                    m = System.Convert.ToDouble(mTxt.text);
                    L = QD / m;
                    LTxt.text = L.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (QDTxt.text != "" && LTxt.text != L.ToString() && mTxt.text != "")
            {
                if (double.TryParse(LTxt.text, out L))
                {
                    L = System.Convert.ToDouble(LTxt.text);
                    m = System.Convert.ToDouble(mTxt.text);
                    QD = L * m;
                    QDTxt.text = QD.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            //Q2 Q1 A

            if (Q1Txt.text != "" && Q2Txt.text != "" && ATxt.text == "")
            {
                // A is the absolute difference of Q1 and Q2; Q1 = 60, Q2 = 100 goes through the
                // else branch and gives 40, and equal values give 0.
                if (double.TryParse(Q1Txt.text, out Q1) && double.TryParse(Q2Txt.text, out Q2))
                {
                    if (Q1 > Q2)
                    {
                        A = Q1 - Q2;
                        ATxt.text = A.ToString();
                    }
                    else
                    {
                        A = Q2 - Q1;
                        ATxt.text = A.ToString();
                    }
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (Q1Txt.text != "" && Q2Txt.text == "" && ATxt.text != "")
            {
                if (double.TryParse(Q1Txt.text, out Q1) && double.TryParse(ATxt.text, out A))
                {
                    // Q2 = Q1 − A, the difference used above. For example, A = 40 and Q1 = 100
                    // give Q2 = 60.
                    Q2 = Q1 - A;
                    Q2Txt.text = Q2.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (Q1Txt.text == "" && Q2Txt.text != "" && ATxt.text != "")
            {
                if (double.TryParse(Q2Txt.text, out Q2) && double.TryParse(ATxt.text, out A))
                {
                    // Q1 = A + Q2. For example, A = 40 and Q2 = 60 give Q1 = 100.
                    Q1 = A + Q2;
                    Q1Txt.text = Q1.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // This rule fires when Q1 was edited. It parses the Q2 field again, so a Q2 typed
            // before the first Check is used rather than the cached 0.
            if (Q1Txt.text != Q1.ToString() && Q2Txt.text != "" && ATxt.text != "")
            {
                if (double.TryParse(Q1Txt.text, out Q1) && double.TryParse(Q2Txt.text, out Q2))
                {
                    if (Q1 > Q2)
                    {
                        A = Q1 - Q2;
                        ATxt.text = A.ToString();
                    }
                    else
                    {
                        A = Q2 - Q1;
                        ATxt.text = A.ToString();
                    }
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // A changed A recomputes Q2 = Q1 − A from the cached Q1, the value parsed or computed
            // earlier; Q1 = 100, A = 30 gives 70.
            if (Q1Txt.text != "" && Q2Txt.text != "" && ATxt.text != A.ToString())
            {
                if (double.TryParse(ATxt.text, out A))
                {
                    Q2 = Q1 - A;
                    Q2Txt.text = Q2.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // A changed Q2 recomputes Q1 = A + Q2 using the cached A rather than re-reading its
            // field.
            if (Q1Txt.text != "" && Q2Txt.text != Q2.ToString() && ATxt.text != "")
            {
                if (double.TryParse(Q2Txt.text, out Q2))
                {
                    Q1 = A + Q2;
                    Q1Txt.text = Q1.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            //3 sahypa

            if (ATxt.text == "" && KPDTxt.text != "" && Q1Txt.text != "")
            {
                // Percentage relation A = KPD·Q1 / 100, sharing A and Q1 with the difference group
                // above, so it runs only if that group left A empty; KPD = 40 and Q1 = 100 give
                // 40.
                if (double.TryParse(KPDTxt.text, out KPD) && double.TryParse(Q1Txt.text, out Q1))
                {
                    A = KPD * Q1 / 100;
                    ATxt.text = A.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (ATxt.text != "" && KPDTxt.text == "" && Q1Txt.text != "")
            {
                // KPD = A / Q1 · 100, so A = 40 and Q1 = 100 give 40; an A filled earlier in this
                // pass by the difference group reaches this rule.
                if (double.TryParse(ATxt.text, out A) && double.TryParse(Q1Txt.text, out Q1))
                {
                    KPD = A / Q1 * 100;
                    KPDTxt.text = KPD.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (ATxt.text != "" && KPDTxt.text != "" && Q1Txt.text == "")
            {
                // Q1 = A·100 / KPD, so 40·100 / 40 = 100.
                if (double.TryParse(ATxt.text, out A) && double.TryParse(KPDTxt.text, out KPD))
                {
                    Q1 = A * 100 / KPD;
                    Q1Txt.text = Q1.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // These edit rules take the other operand from the cached Q1, A or KPD; a changed KPD
            // rewrites A after the difference group has already run for this Check.
            if (ATxt.text != "" && KPDTxt.text != KPD.ToString() && Q1Txt.text != "")
            {
                if (double.TryParse(KPDTxt.text, out KPD))
                {
                    A = KPD * Q1 / 100;
                    ATxt.text = A.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            if (ATxt.text != "" && KPDTxt.text != "" && Q1Txt.text != Q1.ToString())
            {
                if (double.TryParse(Q1Txt.text, out Q1))
                {
                    KPD = A / Q1 * 100;
                    KPDTxt.text = KPD.ToString();
                }

                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    Seven_three.error = true;
                }
            }

            // A changed A recomputes Q1 here, but if the difference group above already cached
            // this A while rewriting Q2, the text matches and this rule is skipped.
            if (ATxt.text != A.ToString() && KPDTxt.text != "" && Q1Txt.text != "")
            {
                if (double.TryParse(ATxt.text, out A))
                {
                    Q1 = A * 100 / KPD;
                    Q1Txt.text = Q1.ToString();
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
    /// Started by the Reset button; after 0.1 s of scaled game time it blanks every field and
    /// zeroes every cache, so the next Check treats all fields as unknown.
    /// </summary>
    private IEnumerator Reset()
    {
        yield return new WaitForSeconds(0.1f);
        QDTxt.text = "";
        QkTxt.text = "";
        t1Txt.text = "";
        t2Txt.text = "";
        lTxt.text = "";
        qTxt.text = "";
        cTxt.text = "";
        mTxt.text = "";
        QD2Txt.text = "";
        Qk2Txt.text = "";
        dpTxt.text = "";
        pTxt.text = "";
        p0Txt.text = "";
        LTxt.text = "";
        m2Txt.text = "";
        KPDTxt.text = "";
        Q2Txt.text = "";
        Q1Txt.text = "";
        ATxt.text = "";
        // Zeroing the caches feeds edit detection: a field later typed as "0" matches its cache
        // and is not seen as changed, while any other text is.
        QD = 0;
        Qk = 0;
        c = 0;
        q = 0;
        l = 0;
        t1 = 0;
        t2 = 0;
        t = 0;
        m = 0;
        QD2 = 0;
        Qk2 = 0;
        dp = 0;
        p = 0;
        p0 = 0;
        L = 0;
        m2 = 0;
        KPD = 0;
        Q2 = 0;
        Q1 = 0;
        A = 0;
    }
}
