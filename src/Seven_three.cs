/*
 * Acts as a four-page physics calculator. On a Check press it runs groups of three related input
 * fields through fixed formulas. It fills in whichever field of a group is blank, or, when all
 * three are filled, recomputes a partner of the field whose text no longer matches its stored
 * double. The stored doubles are state shared between blocks and across presses: every later block
 * in the same press sees what earlier blocks wrote, including groups that share F, distance, F2,
 * F3 or m3. Any unparsable field spawns an error panel and raises the static error flag, while
 * page buttons only play Animation clips and Reset clears everything through a delayed coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.UI;
public class Seven_three : MonoBehaviour
{
    //1 page
    [Header("Doubles")]
    double speed;
    /// <summary>
    /// Each stored double keeps the last value parsed or computed for its field, and the edit tests
    /// compare the field's text against this value's ToString(). Apart from the g values these
    /// start at 0, so a freshly typed value other than "0" counts as edited on its first Check.
    /// </summary>
    double time;
    double distance;

    /// <summary>
    /// g, g2 and g3 are the only stored values that start at 10 instead of 0: Start sets them, and
    /// aa restores them to 10.
    /// </summary>
    double g;
    double F;
    double A;
    double m;
    //2 page
    [Header("2nd page")]
    double N;
    double t2;
    double A2;

    double g2;
    double F2;
    double l;
    double m2;
    double M;
    //3 page
    [Header("3rd page")]
    double g3;
    double F3;
    double A3;
    double Ep;
    double Ek;
    double h3;
    double U3;
    double m3;
    //4 page
    [Header("4th page")]
    double startA;
    double endA;
    /// <summary>
    /// kpd is a percentage; every page 4 formula divides it by 100 or multiplies by 100, so 40
    /// means a factor of 0.4.
    /// </summary>
    double kpd;

    //Errors checking
    public static bool error;
    [Header("TextBoxes")]
    public InputField speedTxt;
    /// <summary>
    /// An empty text means the quantity is unknown. Blocks test emptiness only with == "", so a
    /// field holding just a space counts as filled and then fails to parse.
    /// </summary>
    public InputField distanceTxt;
    public InputField timeTxt;

    public InputField gTxt;
    public InputField FTxt;
    public InputField ATxt;
    public InputField mTxt;
    //2 page inputFields
    [Header("2nd page")]
    public InputField NTxt;
    public InputField A2Txt;
    public InputField t2Txt;

    public InputField g2Txt;
    public InputField F2Txt;
    public InputField lTxt;
    public InputField m2Txt;
    public InputField MTxt;
    //3 page inputfields
    [Header("3rd page")]
    public InputField g3Txt;
    public InputField F3Txt;
    public InputField A3Txt;
    public InputField EpTxt;
    public InputField EkTxt;
    public InputField h3Txt;
    public InputField U3Txt;
    public InputField m3Txt;
    //4 page
    [Header("4th page")]
    public InputField startATxt;
    public InputField endATxt;
    public InputField kpdTxt;
    [Header("Panels")]
    //Incorrect format UI elements
    public GameObject IncorrectFormat;
    /// <summary>
    /// This field hides the inherited Component.transform, so the bare name transform inside this
    /// class, as used when parenting error panels, means the Transform assigned here rather than
    /// this object's own.
    /// </summary>
    public Transform transform;
    //Pages
    [Header("Pages")]
    public GameObject firstPage;
    public GameObject secondPage;
    public GameObject thirdPage;
    public GameObject fourthPage;
    //interfaces
    [Header("Interfaces")]
    public GameObject firstInterface;
    /// <summary>
    /// Update fetches the Animation component of these objects on each transition and plays clips
    /// by name, so each object needs an Animation component holding the clips its transitions use:
    /// Forward, Back, sad or verysad.
    /// </summary>
    public GameObject secondInterface;
    public GameObject thirdInterface;
    public GameObject fourthInterface;

    /// <summary>
    /// Sets both the text and the stored value of each g field to 10. Because they match, the first
    /// Check sees "10" equal to g.ToString() and the edited-g blocks stay false; with only the text
    /// set, stored 0 would make "10" look edited.
    /// </summary>
    void Start()
    {
        // error is cleared only here; each failed parse in Update sets it to true, and nothing in
        // this class sets it back to false.
        error = false;
        gTxt.text = "10";
        g2Txt.text = "10";
        g3Txt.text = "10";
        g = 10;
        g2 = 10;
        g3 = 10;
    }
    /// <summary>
    /// Acts only on frames where a named CrossPlatformInputManager virtual button goes down. The
    /// page, Reset and Check tests are independent ifs, so more than one can be handled in the same
    /// frame.
    /// </summary>
    void Update()
    {
        //transitions between pages
        if (CrossPlatformInputManager.GetButtonDown("To 1st page"))
        {
            // Each transition animates only the two neighbouring pages and their interfaces. Pages
            // and interfaces get the clip names the other way round: here firstInterface plays
            // Forward while firstPage plays sad.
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
        // "To 2 page" steps back from the third page to the second, while "To 2nd page" moves
        // forward from the first. The "To 3 page" and "To 3rd page" pair does the same one page
        // later.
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
        if (CrossPlatformInputManager.GetButtonDown("To 3 page"))
        {
            thirdInterface.GetComponent<Animation>().Play("Forward");
            thirdPage.GetComponent<Animation>().Play("sad");
            fourthPage.GetComponent<Animation>().Play("verysad");
            fourthInterface.GetComponent<Animation>().Play("Back");
        }
        if (CrossPlatformInputManager.GetButtonDown("To 4th page"))
        {
            thirdInterface.GetComponent<Animation>().Play("verysad");
            fourthInterface.GetComponent<Animation>().Play("sad");

            thirdPage.GetComponent<Animation>().Play("Back");
            fourthPage.GetComponent<Animation>().Play("Forward");
        }
        //Reseting all inputfields
        if (CrossPlatformInputManager.GetButtonDown("Reset"))
        {
            // aa clears the fields only after a 0.1 second delay, so a Check pressed within that
            // window still works on the old texts.
            StartCoroutine(aa());
        }
        //Formulas
        if (CrossPlatformInputManager.GetButtonDown("Check"))
        {
            // Every group of three fields has six blocks. The first three fire when exactly one
            // field is blank and compute it from the other two. The last three fire when all three
            // are filled but one text differs from its stored double. Blocks run top to bottom
            // within one press, so a value written by one block already counts as filled and
            // stored for every later block.
            if (speedTxt.text != "" && distanceTxt.text != "" && timeTxt.text == "")
            {
                // TryParse writes its out field even on failure, setting it to 0. && stops at the
                // first failure, so a bad speed text zeroes the stored speed and leaves the stored
                // distance untouched.
                if (double.TryParse(speedTxt.text, out speed) == true && double.TryParse(distanceTxt.text, out distance) == true)
                {
                    speed = System.Convert.ToDouble(speedTxt.text);
                    distance = System.Convert.ToDouble(distanceTxt.text);
                    // Example: distance 100 and speed 20 give time 5. A speed of 0 yields an
                    // infinite or NaN double rather than an exception, and that value's text is
                    // written into timeTxt.
                    time = distance / speed;
                    timeTxt.text = time.ToString();
                }
                else
                {
                    // Each failing block spawns its own copy of the IncorrectFormat prefab, so bad
                    // input in two groups during one press creates two panels. SetParent keeps the
                    // clone's world position by default.
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    // error is static, so every instance of this class shares one flag.
                    error = true;
                }
            }
            // Blank speed: speed = distance / time, e.g. distance 100 over time 4 gives 25.
            if (speedTxt.text == "" && distanceTxt.text != "" && timeTxt.text != "")
            {
                if (double.TryParse(distanceTxt.text, out distance) == true && double.TryParse(timeTxt.text, out time) == true)
                {
                    time = System.Convert.ToDouble(timeTxt.text);
                    distance = System.Convert.ToDouble(distanceTxt.text);
                    speed = distance / time;
                    speedTxt.text = speed.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // Blank distance: distance = time * speed, e.g. 5 at speed 20 gives 100.
            if (speedTxt.text != "" && distanceTxt.text == "" && timeTxt.text != "")
            {
                if (double.TryParse(speedTxt.text, out speed) == true && double.TryParse(timeTxt.text, out time) == true)
                {
                    speed = System.Convert.ToDouble(speedTxt.text);
                    time = System.Convert.ToDouble(timeTxt.text);
                    distance = time * speed;
                    distanceTxt.text = distance.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // From here on all three fields are filled. Speed is tested first, so when speed and
            // distance both changed it is time that gets recomputed. On a fresh page, typing speed
            // 10, distance 50 and time 9 makes this block fire against stored 0, replacing 9 with
            // 5. Text formatted differently from ToString() output, such as "5.0" against "5",
            // counts as changed on every press.
            if (speedTxt.text != speed.ToString() && distanceTxt.text != "" && timeTxt.text != "")
            {
                // Unlike the force blocks below, the motion edit blocks reparse both operands from
                // their texts instead of using the stored partner value.
                if (double.TryParse(speedTxt.text, out speed) == true && double.TryParse(distanceTxt.text, out distance) == true)
                {
                    speed = System.Convert.ToDouble(speedTxt.text);
                    distance = System.Convert.ToDouble(distanceTxt.text);
                    time = distance / speed;
                    timeTxt.text = time.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // Example after speed 10, distance 50 and time 5 were stored: changing distance to 100
            // makes this block set speed to 100 / 5 = 20. The speed test above has already run,
            // and on the next press speedTxt and stored speed agree, so it stays quiet.
            if (speedTxt.text != "" && distanceTxt.text != distance.ToString() && timeTxt.text != "")
            {
                if (double.TryParse(distanceTxt.text, out distance) == true && double.TryParse(timeTxt.text, out time) == true)
                {
                    time = System.Convert.ToDouble(timeTxt.text);
                    distance = System.Convert.ToDouble(distanceTxt.text);
                    speed = distance / time;
                    speedTxt.text = speed.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // An edited time recomputes distance from time and the speed text, e.g. time 8 at
            // speed 20 gives 160.
            if (speedTxt.text != "" && distanceTxt.text != "" && timeTxt.text != time.ToString())
            {
                if (double.TryParse(timeTxt.text, out time) == true && double.TryParse(speedTxt.text, out speed) == true)
                {
                    speed = System.Convert.ToDouble(speedTxt.text);
                    time = System.Convert.ToDouble(timeTxt.text);
                    distance = time * speed;
                    distanceTxt.text = distance.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }

            // Force group on page 1 with F = m * g, where g starts at 10 from Start. Example: F 50
            // with g 10 gives m 5.
            if (FTxt.text != "" && gTxt.text != "" && mTxt.text == "")
            {
                if (double.TryParse(FTxt.text, out F) == true && double.TryParse(gTxt.text, out g) == true)
                {
                    m = F / g;
                    mTxt.text = m.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (FTxt.text == "" && gTxt.text != "" && mTxt.text != "")
            {
                if (double.TryParse(mTxt.text, out m) == true && double.TryParse(gTxt.text, out g) == true)
                {
                    F = m * g;
                    FTxt.text = F.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // A blank g is computed as F / m. Reset empties gTxt while stored g returns to 10, so
            // entering F and m afterwards yields g from them rather than 10.
            if (FTxt.text != "" && gTxt.text == "" && mTxt.text != "")
            {
                if (double.TryParse(mTxt.text, out m) == true && double.TryParse(FTxt.text, out F) == true)
                {
                    g = F / m;
                    gTxt.text = g.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // The force edit blocks parse only the edited field and take the other operand from
            // its stored double. Example: with stored g 10, a new F of 30 sets m to 3.
            if (FTxt.text != F.ToString() && gTxt.text != "" && mTxt.text != "")
            {
                if (double.TryParse(FTxt.text, out F) == true)
                {
                    m = F / g;
                    mTxt.text = m.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // An edited g recomputes F from the stored m and leaves mTxt as it was.
            if (FTxt.text != "" && gTxt.text != g.ToString() && mTxt.text != "")
            {
                if (double.TryParse(gTxt.text, out g) == true)
                {
                    F = m * g;
                    FTxt.text = F.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // An edited m recomputes g from the stored F.
            if (FTxt.text != "" && gTxt.text != "" && mTxt.text != m.ToString())
            {
                if (double.TryParse(mTxt.text, out m) == true)
                {
                    g = F / m;
                    gTxt.text = g.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }

            // Work group on page 1: A = F * distance. Because this block follows the force and
            // motion blocks, it uses the F and distance they may have just written.
            if (ATxt.text == "" && FTxt.text != "" && distanceTxt.text != "")
            {
                // Parsing here also stores F and distance, so on the next press the force and
                // motion edit tests see these texts as unchanged. Example: F 20 over distance 3
                // gives A 60.
                if (double.TryParse(FTxt.text, out F) == true && double.TryParse(distanceTxt.text, out distance) == true)
                {
                    A = F * distance;
                    ATxt.text = A.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // F = A / distance. This writes into FTxt, which the force/mass group reads on the next
            // press.
            if (ATxt.text != "" && FTxt.text == "" && distanceTxt.text != "")
            {
                if (double.TryParse(ATxt.text, out A) == true && double.TryParse(distanceTxt.text, out distance) == true)
                {
                    // The F written here is already stored, so on the next press the force group
                    // treats FTxt as filled and unedited and can compute its own blank field from
                    // it.
                    F = A / distance;
                    FTxt.text = F.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // distance = A / F. This writes into distanceTxt, which the motion group reads on the
            // next press.
            if (ATxt.text != "" && FTxt.text != "" && distanceTxt.text == "")
            {
                if (double.TryParse(ATxt.text, out A) == true && double.TryParse(FTxt.text, out F) == true)
                {
                    distance = A / F;
                    distanceTxt.text = distance.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // Changed F with all three filled: A is recomputed from the stored distance.
            if (ATxt.text != "" && FTxt.text != F.ToString() && distanceTxt.text != "")
            {
                // The force group runs earlier in the same press and usually parses a newly typed
                // F into the stored value already. This test is therefore true only when that
                // group did not take up the text, such as when g and m are both empty.
                if (double.TryParse(FTxt.text, out F) == true)
                {
                    A = F * distance;
                    ATxt.text = A.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // Changed distance: F is recomputed from the stored A.
            if (ATxt.text != "" && FTxt.text != "" && distanceTxt.text != distance.ToString())
            {
                // As with F, the motion group normally stores a new distance first. This block
                // reacts only when that group skipped it, such as when speed and time are both
                // empty.
                if (double.TryParse(distanceTxt.text, out distance) == true)
                {
                    F = A / distance;
                    FTxt.text = F.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // Changed A: distance is recomputed from the stored F.
            if (ATxt.text != A.ToString() && FTxt.text != "" && distanceTxt.text != "")
            {
                // A belongs to this group alone, so an edited A is always caught here. Example: A
                // 60 with stored F 20 gives distance 3.
                if (double.TryParse(ATxt.text, out A) == true)
                {
                    distance = A / F;
                    distanceTxt.text = distance.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }

            // Page 2 repeats the page 1 force logic on F2, g2 and m2, with g2 starting at 10. F2
            // is also the force operand of the moment group further down.
            if (F2Txt.text != "" && g2Txt.text != "" && m2Txt.text == "")
            {
                if (double.TryParse(F2Txt.text, out F2) == true && double.TryParse(g2Txt.text, out g2) == true)
                {
                    m2 = F2 / g2;
                    m2Txt.text = m2.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (F2Txt.text == "" && g2Txt.text != "" && m2Txt.text != "")
            {
                if (double.TryParse(m2Txt.text, out m2) == true && double.TryParse(g2Txt.text, out g2) == true)
                {
                    F2 = m2 * g2;
                    F2Txt.text = F2.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (F2Txt.text != "" && g2Txt.text == "" && m2Txt.text != "")
            {
                if (double.TryParse(m2Txt.text, out m2) == true && double.TryParse(F2Txt.text, out F2) == true)
                {
                    g2 = F2 / m2;
                    g2Txt.text = g2.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (F2Txt.text != F2.ToString() && g2Txt.text != "" && m2Txt.text != "")
            {
                if (double.TryParse(F2Txt.text, out F2) == true)
                {
                    m2 = F2 / g2;
                    m2Txt.text = m2.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (F2Txt.text != "" && g2Txt.text != g2.ToString() && m2Txt.text != "")
            {
                if (double.TryParse(g2Txt.text, out g2) == true)
                {
                    F2 = m2 * g2;
                    F2Txt.text = F2.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (F2Txt.text != "" && g2Txt.text != "" && m2Txt.text != m2.ToString())
            {
                if (double.TryParse(m2Txt.text, out m2) == true)
                {
                    g2 = F2 / m2;
                    g2Txt.text = g2.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }

            // Group with A2 = N * t2, e.g. N 50 over t2 4 gives A2 200. The next two blocks invert
            // it as t2 = A2 / N and N = A2 / t2.
            if (NTxt.text != "" && A2Txt.text == "" && t2Txt.text != "")
            {
                if (double.TryParse(NTxt.text, out N) == true && double.TryParse(t2Txt.text, out t2) == true)
                {
                    A2 = N * t2;
                    A2Txt.text = A2.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (NTxt.text != "" && A2Txt.text != "" && t2Txt.text == "")
            {
                if (double.TryParse(NTxt.text, out N) == true && double.TryParse(A2Txt.text, out A2) == true)
                {
                    t2 = A2 / N;
                    t2Txt.text = t2.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (NTxt.text == "" && A2Txt.text != "" && t2Txt.text != "")
            {
                if (double.TryParse(t2Txt.text, out t2) == true && double.TryParse(A2Txt.text, out A2) == true)
                {
                    N = A2 / t2;
                    NTxt.text = N.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // An edited t2 recomputes A2 from the stored N. The following blocks recompute t2 from
            // the stored A2 when N is edited, and N from the stored t2 when A2 is edited.
            if (NTxt.text != "" && A2Txt.text != "" && t2Txt.text != t2.ToString())
            {
                if (double.TryParse(t2Txt.text, out t2) == true)
                {
                    A2 = N * t2;
                    A2Txt.text = A2.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // Because t2 may have just been rewritten by the block above, this test compares
            // against the freshly stored t2 and the current N text.
            if (NTxt.text != N.ToString() && A2Txt.text != "" && t2Txt.text != "")
            {
                if (double.TryParse(NTxt.text, out N) == true)
                {
                    t2 = A2 / N;
                    t2Txt.text = t2.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // Example: with stored t2 4, changing A2 to 300 sets N to 75.
            if (NTxt.text != "" && A2Txt.text != A2.ToString() && t2Txt.text != "")
            {
                if (double.TryParse(A2Txt.text, out A2) == true)
                {
                    N = A2 / t2;
                    NTxt.text = N.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }

            // Moment group with M = F2 * l. It shares F2 with the page 2 force group, which has
            // already run this press, so an F2 computed here only reaches that group on the next
            // press.
            if (MTxt.text != "" && lTxt.text == "" && F2Txt.text != "")
            {
                if (double.TryParse(MTxt.text, out M) == true && double.TryParse(F2Txt.text, out F2) == true)
                {
                    l = M / F2;
                    lTxt.text = l.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (MTxt.text != "" && lTxt.text != "" && F2Txt.text == "")
            {
                if (double.TryParse(MTxt.text, out M) == true && double.TryParse(lTxt.text, out l) == true)
                {
                    // Example: M 12 with l 3 gives F2 4. This fires only when the force group left
                    // F2Txt blank, i.e. when g2 or m2 was also missing.
                    F2 = M / l;
                    F2Txt.text = F2.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (MTxt.text == "" && lTxt.text != "" && F2Txt.text != "")
            {
                if (double.TryParse(lTxt.text, out l) == true && double.TryParse(F2Txt.text, out F2) == true)
                {
                    M = l * F2;
                    MTxt.text = M.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // A newly typed F2 is normally stored first by the page 2 force group, so this edit
            // test fires only when that group skipped the text.
            if (MTxt.text != "" && lTxt.text != "" && F2Txt.text != F2.ToString())
            {
                if (double.TryParse(F2Txt.text, out F2) == true)
                {
                    l = M / F2;
                    lTxt.text = l.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (MTxt.text != M.ToString() && lTxt.text != "" && F2Txt.text != "")
            {
                if (double.TryParse(MTxt.text, out M) == true)
                {
                    F2 = M / l;
                    F2Txt.text = F2.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (MTxt.text != "" && lTxt.text != l.ToString() && F2Txt.text != "")
            {
                if (double.TryParse(lTxt.text, out l) == true)
                {
                    M = l * F2;
                    MTxt.text = M.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }

            // Page 3 force group with g3 starting at 10. The F3 and m3 values it stores are read
            // by the Ep and Ek groups below in the same press.
            if (F3Txt.text != "" && g3Txt.text != "" && m3Txt.text == "")
            {
                if (double.TryParse(F3Txt.text, out F3) == true && double.TryParse(g3Txt.text, out g3) == true)
                {
                    m3 = F3 / g3;
                    m3Txt.text = m3.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (F3Txt.text == "" && g3Txt.text != "" && m3Txt.text != "")
            {
                if (double.TryParse(m3Txt.text, out m3) == true && double.TryParse(g3Txt.text, out g3) == true)
                {
                    F3 = m3 * g3;
                    F3Txt.text = F3.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (F3Txt.text != "" && g3Txt.text == "" && m3Txt.text != "")
            {
                if (double.TryParse(m3Txt.text, out m3) == true && double.TryParse(F3Txt.text, out F3) == true)
                {
                    g3 = F3 / m3;
                    g3Txt.text = g3.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (F3Txt.text != F3.ToString() && g3Txt.text != "" && m3Txt.text != "")
            {
                if (double.TryParse(F3Txt.text, out F3) == true)
                {
                    m3 = F3 / g3;
                    m3Txt.text = m3.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (F3Txt.text != "" && g3Txt.text != g3.ToString() && m3Txt.text != "")
            {
                if (double.TryParse(g3Txt.text, out g3) == true)
                {
                    F3 = m3 * g3;
                    F3Txt.text = F3.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (F3Txt.text != "" && g3Txt.text != "" && m3Txt.text != m3.ToString())
            {
                if (double.TryParse(m3Txt.text, out m3) == true)
                {
                    g3 = F3 / m3;
                    g3Txt.text = g3.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            //Ep
            if (EpTxt.text != "" && F3Txt.text == "" && h3Txt.text != "")
            {
                // A blank F3 is filled from Ep / h3 only if the force group above left it blank
                // too, e.g. Ep 200 and h3 4 give F3 50. That group picks the value up on the next
                // press.
                if (double.TryParse(EpTxt.text, out Ep) == true && double.TryParse(h3Txt.text, out h3) == true)
                {
                    F3 = Ep / h3;
                    F3Txt.text = F3.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (EpTxt.text != "" && F3Txt.text != "" && h3Txt.text == "")
            {
                if (double.TryParse(EpTxt.text, out Ep) == true && double.TryParse(F3Txt.text, out F3) == true)
                {
                    h3 = Ep / F3;
                    h3Txt.text = h3.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (EpTxt.text == "" && F3Txt.text != "" && h3Txt.text != "")
            {
                if (double.TryParse(F3Txt.text, out F3) == true && double.TryParse(h3Txt.text, out h3) == true)
                {
                    Ep = F3 * h3;
                    EpTxt.text = Ep.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // An edited h3 recomputes F3 from the stored Ep. The next block recomputes h3 from the
            // stored F3 when Ep is edited.
            if (EpTxt.text != "" && F3Txt.text != "" && h3Txt.text != h3.ToString())
            {
                if (double.TryParse(h3Txt.text, out h3) == true)
                {
                    F3 = Ep / h3;
                    F3Txt.text = F3.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // The stored F3 used here may have been written moments earlier by the force group or
            // by the block above.
            if (EpTxt.text != Ep.ToString() && F3Txt.text != "" && h3Txt.text != "")
            {
                if (double.TryParse(EpTxt.text, out Ep) == true)
                {
                    h3 = Ep / F3;
                    h3Txt.text = h3.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // A newly typed F3 is normally stored first by the page 3 force group, so this edit
            // test fires only when that group skipped the text.
            if (EpTxt.text != "" && F3Txt.text != F3.ToString() && h3Txt.text != "")
            {
                if (double.TryParse(F3Txt.text, out F3) == true)
                {
                    Ep = F3 * h3;
                    EpTxt.text = Ep.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            //Ek
            if (EkTxt.text == "" && m3Txt.text != "" && U3Txt.text != "")
            {
                if (double.TryParse(m3Txt.text, out m3) == true && double.TryParse(U3Txt.text, out U3) == true)
                {
                    // Example: m3 2 and U3 3 give Ek 2 * 3 * 3 / 2 = 9.
                    Ek = m3 * U3 * U3 / 2;
                    EkTxt.text = Ek.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (EkTxt.text != "" && m3Txt.text == "" && U3Txt.text != "")
            {
                if (double.TryParse(EkTxt.text, out Ek) == true && double.TryParse(U3Txt.text, out U3) == true)
                {
                    // Inverts Ek = m3 * U3 * U3 / 2. Ek 9 at U3 3 gives m3 2, while U3 0 makes the
                    // divisor 0 and m3 infinite or NaN.
                    m3 = 2 * Ek / (U3 * U3);
                    m3Txt.text = m3.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (EkTxt.text != "" && m3Txt.text != "" && U3Txt.text == "")
            {
                if (double.TryParse(EkTxt.text, out Ek) == true && double.TryParse(m3Txt.text, out m3) == true)
                {
                    // Math.Sqrt of a negative ratio, from a negative Ek or m3, returns NaN rather
                    // than throwing. Ek 9 with m3 2 gives sqrt(9) = 3.
                    U3 = System.Math.Sqrt(2 * Ek / m3);
                    U3Txt.text = U3.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // m3 may already have been stored by the page 3 force group in this press, in which
            // case this edit test stays false.
            if (EkTxt.text != "" && m3Txt.text != m3.ToString() && U3Txt.text != "")
            {
                if (double.TryParse(m3Txt.text, out m3) == true)
                {
                    Ek = m3 * U3 * U3 / 2;
                    EkTxt.text = Ek.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (EkTxt.text != "" && m3Txt.text != "" && U3Txt.text != U3.ToString())
            {
                if (double.TryParse(U3Txt.text, out U3) == true)
                {
                    m3 = 2 * Ek / (U3 * U3);
                    m3Txt.text = m3.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (EkTxt.text != Ek.ToString() && m3Txt.text != "" && U3Txt.text != "")
            {
                if (double.TryParse(EkTxt.text, out Ek) == true)
                {
                    U3 = System.Math.Sqrt(2 * Ek / m3);
                    U3Txt.text = U3.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            //4 page formulas
            if (startATxt.text == "" && endATxt.text != "" && kpdTxt.text != "")
            {
                // startA is kpd percent of endA: kpd 40 and endA 200 give 0.4 * 200 = 80.
                if (double.TryParse(endATxt.text, out endA) == true && double.TryParse(kpdTxt.text, out kpd) == true)
                {
                    startA = kpd / 100 * endA;
                    startATxt.text = startA.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (startATxt.text != "" && endATxt.text == "" && kpdTxt.text != "")
            {
                if (double.TryParse(startATxt.text, out startA) == true && double.TryParse(kpdTxt.text, out kpd) == true)
                {
                    // Example: startA 80 at kpd 40 gives endA 200. A kpd of 0 gives an infinite
                    // endA.
                    endA = startA / (kpd / 100);
                    endATxt.text = endA.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            if (startATxt.text != "" && endATxt.text != "" && kpdTxt.text == "")
            {
                if (double.TryParse(endATxt.text, out endA) == true && double.TryParse(startATxt.text, out startA) == true)
                {
                    // Example: startA 80 of endA 200 gives kpd 40.
                    kpd = startA / endA * 100;
                    kpdTxt.text = kpd.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // An edited endA recomputes startA with the stored kpd. After 80/200/40 were stored,
            // changing endA to 300 sets startA to 120.
            if (startATxt.text != "" && endATxt.text != endA.ToString() && kpdTxt.text != "")
            {
                if (double.TryParse(endATxt.text, out endA) == true)
                {
                    startA = kpd / 100 * endA;
                    startATxt.text = startA.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // An edited kpd recomputes endA from the stored startA, e.g. kpd 50 with startA 80
            // gives endA 160.
            if (startATxt.text != "" && endATxt.text != "" && kpdTxt.text != kpd.ToString())
            {
                if (double.TryParse(kpdTxt.text, out kpd) == true)
                {
                    endA = startA / (kpd / 100);
                    endATxt.text = endA.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }
            }
            // An edited startA recomputes kpd from the stored endA, e.g. startA 100 of endA 200
            // gives kpd 50.
            if (startATxt.text != startA.ToString() && endATxt.text != "" && kpdTxt.text != "")
            {
                if (double.TryParse(startATxt.text, out startA) == true)
                {
                    kpd = startA / endA * 100;
                    kpdTxt.text = kpd.ToString();
                }
                else
                {
                    GameObject clone = Instantiate(IncorrectFormat) as GameObject;
                    clone.transform.SetParent(transform);
                    error = true;
                }

            }
        }
    }
    /// <summary>
    /// Clears every input field, then returns the stored doubles to 0, except g, g2 and g3, which
    /// go back to 10. Unlike Start, it leaves the g texts empty.
    /// </summary>
    IEnumerator aa()
    {
        // WaitForSeconds follows scaled time, so while Time.timeScale is 0 the clearing does not
        // happen.
        yield return new WaitForSeconds(0.1f);
        speedTxt.text = "";
        distanceTxt.text = "";
        timeTxt.text = "";
        gTxt.text = "";
        FTxt.text = "";
        ATxt.text = "";
        mTxt.text = "";
        NTxt.text = "";
        A2Txt.text = "";
        t2Txt.text = "";
        g2Txt.text = "";
        F2Txt.text = "";
        lTxt.text = "";
        m2Txt.text = "";
        MTxt.text = "";
        g3Txt.text = "";
        F3Txt.text = "";
        A3Txt.text = "";
        EpTxt.text = "";
        EkTxt.text = "";
        h3Txt.text = "";
        U3Txt.text = "";
        m3Txt.text = "";
        startATxt.text = "";
        endATxt.text = "";
        kpdTxt.text = "";
        //Stored values back to their start
        speed = 0;
        distance = 0;
        time = 0;

        // The g values return to 10 while their texts stay empty. A later Check then computes g
        // from F and m when both are given, and with only F filled the force group computes
        // nothing.
        g = 10;
        F = 0;
        A = 0;
        m = 0;
        // 2 page numbers
        N = 0;
        t2 = 0;
        A2 = 0;

        g2 = 10;
        F2 = 0;
        l = 0;
        m2 = 0;
        M = 0;
        // 3 page numbers
        g3 = 10;
        F3 = 0;
        A3 = 0;
        Ep = 0;
        Ek = 0;
        h3 = 0;
        U3 = 0;
        m3 = 0;
        //4 page numbers
        startA = 0;
        endA = 0;
        kpd = 0;
    }
}
