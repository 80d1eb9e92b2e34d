/*
 * Turns three pages of input fields into a solver for box volume and area, force over area,
 * density and mass, liquid-column pressure, a fixed-factor conversion and buoyant force. Each
 * quantity lives twice: as InputField text, and as a double holding its last parsed or computed
 * value. A field counts as edited when its text differs from that double's ToString(). A "Check"
 * press runs a long chain of independent if blocks in fixed order, so several may fire, and later
 * tests see fields that earlier blocks just filled. Other buttons switch pages or start Reset.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;     // include UI namespace
using UnityStandardAssets.CrossPlatformInput;
using System;


/// <summary>
/// All InputField and GameObject references are set in the inspector. They are dereferenced
/// directly on every Check press, so each one must be assigned before play.
/// </summary>
public class Seven_two  : MonoBehaviour {
    [Header("Texts")]
    public InputField FTxt;                // declaring values for every text on the scene 
                                           // where user can enter values
    public InputField aTxt;
    public InputField bTxt;
    public InputField cTxt;
    public InputField VTxt;
    public InputField STxt;
    /// <summary>
    /// Shows F divided by S. When the user types here instead, the blocks solve S = F / hardPress
    /// or F = hardPress · S from it.
    /// </summary>
    public InputField hardPressTxt;
    /// <summary>
    /// Declared among the first page's fields, yet read by the blocks that relate softPress, g, p
    /// and h, and by the density block that then computes softPress.
    /// </summary>
    public InputField hTxt;
    [Header("2nd page")]
    public InputField a2Txt;
    public InputField b2Txt;
    public InputField h2Txt;
    public InputField V2Txt;
    public InputField S2Txt;
    /// <summary>
    /// Holds the product of g, a depth and p. It is an output of several blocks and, when edited,
    /// the source for solving p, h or h2.
    /// </summary>
    public InputField softPressTxt;
    public InputField pTxt;
    public InputField mTxt;
    [Header("3rd page")]
    public InputField pressureTxt;
    /// <summary>
    /// Shared by the liquid-pressure, depth and buoyancy blocks. Start and Reset put "10" here
    /// together with g = 10, so text and double agree from the first press.
    /// </summary>
    public InputField gTxt;
    public InputField FaTxt;
    public InputField V3Txt;
    public InputField mmrtstTxt;
    public InputField p2Txt; 
    [Header("doubles")]
    double h;
    double a;                              // declaring doubles
    double b;
    double c;
    double V;
    double S;
    double hardPress;
    double F;
    [Header("2nd page")]
    double a2;
    double b2;
    double h2;
    double S2;
    double V2;
    double m;
    double p;
    double softPress;
    [Header("3rd page")]
    double g;
    double mmrtst;
    double pressure;
    double Fa;
    double p2;
    double V3;

    
    /// <summary>
    /// Set to true in each branch that follows a failed TryParse. Start is the only place that sets
    /// it back to false, and Reset leaves it as it is.
    /// </summary>
    public static bool error;              // boolean values has to be public and static to be accessed easier
    [Header("Panels")]
    public GameObject IncorrectFormat;
    /// <summary>
    /// This public field hides the inherited MonoBehaviour.transform. Inside this class the name
    /// therefore means the inspector-assigned Transform, and that is where the IncorrectFormat
    /// clones are parented.
    /// </summary>
    public Transform transform;
    [Header("Pages")]
    public GameObject firstPage;           // declaring Pages
    public GameObject secondPage;               
    public GameObject thirdPage;
    [Header("Interfaces")]
    public GameObject firstInterface;      // declaring Interfaces
    public GameObject secondInterface;
    public GameObject thirdInterface;      

    /// <summary>
    /// Gives g and gTxt the same value, so the test gTxt.text != g.ToString() stays false until the
    /// user edits gTxt.
    /// </summary>
    void Start()
    {
        
        error = false;
        g = 10;
        gTxt.text = "10";
    }

    /// <summary>
    /// Runs every frame, but GetButtonDown is true only in the frame a button goes down, so each
    /// press runs its branch once. The buttons are tested independently, so two pressed in the same
    /// frame both run, page changes first and Check last.
    /// </summary>
    void Update()
    {
        
        // Each page button plays one clip on each of two interface objects and two page objects.
        // The two buttons for one page boundary mirror each other by swapping Forward with verysad
        // and sad with Back.
        if (CrossPlatformInputManager.GetButtonDown("To 1st page")) // I have controller in my UIbuttonsboard.prefab
        {                                                           // which we used to change pages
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
        // Same pattern for the boundary between the second and third pages. This button uses the
        // clips of "To 3rd page" swapped in the same way.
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
        // Reset is a coroutine, so the fields are cleared in a later frame rather than during this
        // Update.
        if (CrossPlatformInputManager.GetButtonDown("Reset"))   // I have reset button on Pause Screen. This row allows me to use that button for the reseting
        {
            StartCoroutine(Reset());                                // activating reset function
        }
        if (CrossPlatformInputManager.GetButtonDown("Check"))  // button to get all the values and compare them with those that user entered
        {
            // Runs only when a, F, b and c have text and V is empty. Because it fills V, S and
            // hardPress, later blocks that need V or S empty are skipped on this press. Example: a
            // = 2, b = 3, c = 4, F = 12 passes through here and then matches no edit test, since
            // every field now equals its double.
            if (aTxt.text != "" && FTxt.text != "" && bTxt.text != "" && cTxt.text != "" && VTxt.text == "")
            {
                // && stops at the first failed TryParse. TryParse stores 0 in its out field when
                // it fails, so that double becomes 0 while the fields after it keep their earlier
                // values.
                if ((double.TryParse(aTxt.text, out a)) && (double.TryParse(bTxt.text, out b)) && (double.TryParse(cTxt.text, out c)) && (double.TryParse(FTxt.text, out F))) // that means that all the fields are filled correctly


                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    F = Convert.ToDouble(FTxt.text);
                    // Example: a = 2, b = 3, c = 4 gives V = 24 and S = 6.
                    V = a * b * c;                                                            // equation for definition volume
                    S = a * b;                                                                // equation for counting the square of figure. to count this we have to multiply lenghts of figure
                    // With F = 12 and S = 6, hardPress is 2. If a or b is 0, S is 0 and the
                    // division gives infinity, or NaN when F is also 0, instead of throwing; that
                    // text is then displayed.
                    hardPress = F / S;                                                        // to have harPress you have all ready know what F and S are
                    // Results are written back with ToString(), so each field's text equals its
                    // double and the edit tests further down read these fields as unchanged.
                    hardPressTxt.text = hardPress.ToString();                                 // So now we have to display the counted values into the textFields in game.
                    STxt.text = S.ToString();
                    VTxt.text = V.ToString();
                                                        
                }
                else      // if some textFields was filled in wrong space this window will initiate and you will see text

                {
                    // The clone is parented to the inspector-assigned Transform. A press where
                    // several blocks fail produces one clone per failing block.
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Same case without F: only V and S are derived, and hardPressTxt is left as it is.
            if (aTxt.text != "" && FTxt.text == "" && bTxt.text != "" && cTxt.text != "" && VTxt.text == "")
            {
                if ((double.TryParse(aTxt.text, out a)) && (double.TryParse(bTxt.text, out b)) && (double.TryParse(cTxt.text, out c)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    V = a * b * c;
                    S = a * b;
                    STxt.text = S.ToString();
                    VTxt.text = V.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Reached when V already has text, for instance typed by the user, and S is empty. c
            // must still parse, otherwise the panel appears, although S and hardPress use only a,
            // b and F.
            if (aTxt.text != "" && FTxt.text != "" && bTxt.text != "" && cTxt.text != "" && STxt.text == "")
            {
                if ((double.TryParse(aTxt.text, out a)) && (double.TryParse(bTxt.text, out b)) && (double.TryParse(cTxt.text, out c)) && (double.TryParse(FTxt.text, out F)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    F = Convert.ToDouble(FTxt.text);
                    S = a * b;
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                    STxt.text = S.ToString();

                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (aTxt.text != "" && FTxt.text == "" && bTxt.text != "" && cTxt.text != "" && STxt.text == "")
            {
                if ((double.TryParse(aTxt.text, out a)) && (double.TryParse(bTxt.text, out b)) && (double.TryParse(cTxt.text, out c)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // With c empty and V given, c is solved back from the volume instead of V being
            // computed.
            if (aTxt.text != "" && FTxt.text != "" && bTxt.text != "" && cTxt.text == "" && VTxt.text != "")
            {
                if ((double.TryParse(aTxt.text, out a)) && (double.TryParse(bTxt.text, out b)) && (double.TryParse(VTxt.text, out V)) && (double.TryParse(FTxt.text, out F)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    V = Convert.ToDouble(VTxt.text);
                    F = Convert.ToDouble(FTxt.text);
                    // Example: a = 2, b = 3, V = 24 gives c = 24 / 6 = 4 and S = 6; with F = 12,
                    // hardPress = 2.
                    c = V / (a * b);
                    S = a * b;
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                    STxt.text = S.ToString();
                    cTxt.text = c.ToString();

                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Same c solve without F, so hardPressTxt is not touched.
            if (aTxt.text != "" && FTxt.text == "" && bTxt.text != "" && cTxt.text == "" && VTxt.text != "")
            {
                if ((double.TryParse(aTxt.text, out a)) && (double.TryParse(bTxt.text, out b)) && (double.TryParse(VTxt.text, out V)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    V = Convert.ToDouble(VTxt.text);
                    c = V / (a * b);
                    S = a * b;
                    STxt.text = S.ToString();
                    cTxt.text = c.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // b is empty but S is known. This test ignores F and c, so it also fires when only a
            // and S were entered.
            if (aTxt.text != "" && bTxt.text == "" && STxt.text != "")
            {
                if ((double.TryParse(aTxt.text, out a)) && (double.TryParse(STxt.text, out S)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    S = Convert.ToDouble(STxt.text);
                    // Example: a = 2, S = 6 gives b = 3. With a = 0 the result is infinity or NaN,
                    // not an exception.
                    b = S / a;
                    bTxt.text = b.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Reached when earlier blocks left S empty, for instance with c and V both empty. S is
            // computed as b · a, the same value as a · b.
            if (aTxt.text != "" && bTxt.text != "" && STxt.text == "" && FTxt.text != "")
            {
                if ((double.TryParse(aTxt.text, out a)) && (double.TryParse(bTxt.text, out b)) && (double.TryParse(FTxt.text, out F)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    F = Convert.ToDouble(FTxt.text);
                    S = b * a;
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                    STxt.text = S.ToString();

                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Same as above without F: only S is filled.
            if (aTxt.text != "" && bTxt.text != "" && STxt.text == "" && FTxt.text == "")
            {
                if ((double.TryParse(aTxt.text, out a)) && (double.TryParse(bTxt.text, out b)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = b * a;
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Mirror of the b solve: a is empty, b and S are known, and a = S / b. Example: b = 3,
            // S = 6 gives a = 2.
            if (aTxt.text == "" && bTxt.text != "" && STxt.text != "")
            {
                if ((double.TryParse(bTxt.text, out b)) && (double.TryParse(STxt.text, out S)))
                {
                    b = Convert.ToDouble(bTxt.text);
                    S = Convert.ToDouble(STxt.text);
                    a = S / b;
                    aTxt.text = a.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Edit test: aTxt no longer matches the double from the last parse while every other
            // first-page field is filled, so S, V and hardPress are rebuilt from the new a. Text
            // such as "2.0" also differs from the "2" that 2 formats to, so it re-enters this
            // block on every press. An emptied aTxt differs too, fails TryParse and raises the
            // panel.
            if (aTxt.text != a.ToString() && FTxt.text != "" && bTxt.text != "" && cTxt.text != "" && VTxt.text != "" && STxt.text != "")
            {
                if ((double.TryParse(aTxt.text, out a)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    // Example: a edited from 2 to 4 with b = 3, c = 4 gives S = 12 and V = 48.
                    S = a * b;
                    STxt.text = S.ToString();
                    V = a * b * c;
                    // F is not reread from FTxt here; it keeps the value an earlier parse stored.
                    // With F = 12 and S = 12, hardPress becomes 1.
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                    VTxt.text = V.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Same rebuild when F is empty, so only S and V are refreshed.
            if (aTxt.text != a.ToString() && FTxt.text == "" && bTxt.text != "" && cTxt.text != "" && VTxt.text != "" && STxt.text != "" )
            {
                if ((double.TryParse(aTxt.text, out a)) )
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    S = a * b;
                    STxt.text = S.ToString();
                    V = a * b * c;
                    VTxt.text = V.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Same rebuild when b is the edited field. Example: b edited from 3 to 6 with a = 2, c
            // = 4 gives S = 12 and V = 48.
            if (aTxt.text != "" && FTxt.text != "" && bTxt.text != b.ToString() && cTxt.text != "" && VTxt.text != "" && STxt.text != "")
            {
                if ((double.TryParse(bTxt.text, out b)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    S = a * b;
                    STxt.text = S.ToString();
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                    V = a * b * c;
                    VTxt.text = V.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // b edited without F: S and V only.
            if (aTxt.text != "" && FTxt.text == "" && bTxt.text != b.ToString() && cTxt.text != "" && VTxt.text != "" && STxt.text != "")
            {
                if ((double.TryParse(bTxt.text, out b)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    S = a * b;
                    STxt.text = S.ToString();
                    V = a * b * c;
                    VTxt.text = V.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Same rebuild when c is the edited field. S does not depend on c, but it is rewritten
            // along with V and hardPress.
            if (aTxt.text != "" && FTxt.text != "" && bTxt.text != "" && cTxt.text != c.ToString() && VTxt.text != "" && STxt.text != "")
            {
                if ((double.TryParse(cTxt.text, out c)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    S = a * b;
                    STxt.text = S.ToString();
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                    V = a * b * c;
                    VTxt.text = V.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // c edited without F: S and V only.
            if (aTxt.text != "" && FTxt.text == "" && bTxt.text != "" && cTxt.text != c.ToString() && VTxt.text != "" && STxt.text != "")
            {
                if ((double.TryParse(cTxt.text, out c)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    S = a * b;
                    STxt.text = S.ToString();
                    V = a * b * c;
                    VTxt.text = V.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // a edited while c is empty, so no volume can be formed. Only S and hardPress are
            // refreshed, with F taken from the stored value.
            if (aTxt.text != a.ToString() && FTxt.text != "" && bTxt.text != "" && cTxt.text == "" && STxt.text != "")
            {
                if ((double.TryParse(aTxt.text, out a)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // a edited with c and F empty: only S is refreshed.
            if (aTxt.text != a.ToString() && FTxt.text == "" && bTxt.text != "" && cTxt.text == "" && STxt.text != "")
            {
                if ((double.TryParse(aTxt.text, out a)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // b edited while c is empty: S and hardPress refreshed from the new b and the stored
            // F.
            if (aTxt.text != "" && FTxt.text != "" && bTxt.text != b.ToString() && cTxt.text == "" && STxt.text != "")
            {
                if ((double.TryParse(bTxt.text, out b)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // b edited with c and F empty: only S is refreshed.
            if (aTxt.text != "" && FTxt.text == "" && bTxt.text != b.ToString() && cTxt.text == "" && STxt.text != "")
            {
                if ((double.TryParse(bTxt.text, out b)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // V was edited while a, b and c are filled. c is solved back from the new volume
            // rather than V being recomputed. F is not part of this test.
            if (aTxt.text != "" && bTxt.text != "" && cTxt.text != "" && VTxt.text != V.ToString())
            {
                if ((double.TryParse(VTxt.text, out V)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    V = Convert.ToDouble(VTxt.text);
                    // Example: a = 2, b = 3 and V changed to 48 gives c = 8.
                    c = V / (a * b);
                    cTxt.text = c.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // S was edited while a, b and F are filled. b is solved back as S / a, and hardPress
            // follows from the stored F.
            if (aTxt.text != "" && FTxt.text != "" && bTxt.text != "" && STxt.text != S.ToString())
            {
                if ((double.TryParse(STxt.text, out S)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    S = Convert.ToDouble(STxt.text);
                    // Example: a = 2 with S changed to 12 gives b = 6. With F = 12, hardPress
                    // becomes 1. V is recomputed in memory from the stored c.
                    b = S / a;
                    V = a * b * c;
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                    bTxt.text = b.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // S edited without F: b is solved back and V recomputed in memory.
            if (aTxt.text != "" && FTxt.text == "" && bTxt.text != "" && STxt.text != S.ToString())
            {
                if ((double.TryParse(STxt.text, out S)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    S = Convert.ToDouble(STxt.text);
                    b = S / a;
                    V = a * b * c;
                    bTxt.text = b.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (aTxt.text != a.ToString() && FTxt.text != "" && bTxt.text != "" && cTxt.text != "" && VTxt.text != "" && STxt.text != "")
            {
                if ((double.TryParse(aTxt.text, out a)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    S = a * b;
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                    STxt.text = S.ToString();
                    V = a * b * c;
                    VTxt.text = V.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (aTxt.text != a.ToString() && FTxt.text == "" && bTxt.text != "" && cTxt.text != "" && VTxt.text != "" && STxt.text != "")
            {
                if ((double.TryParse(aTxt.text, out a)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    S = a * b;
                    hardPress = F / S;
                    STxt.text = S.ToString();
                    V = a * b * c;
                    VTxt.text = V.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (aTxt.text != "" && FTxt.text != "" && bTxt.text != b.ToString() && cTxt.text != "" && VTxt.text != "" && STxt.text != "")
            {
                if ((double.TryParse(bTxt.text, out b)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    S = a * b;
                    STxt.text = S.ToString();
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                    V = a * b * c;
                    VTxt.text = V.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (aTxt.text != "" && FTxt.text == "" && bTxt.text != b.ToString() && cTxt.text != "" && VTxt.text != "" && STxt.text != "")
            {
                if ((double.TryParse(bTxt.text, out b)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    S = a * b;
                    STxt.text = S.ToString();
                    V = a * b * c;
                    VTxt.text = V.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (aTxt.text != "" && FTxt.text != "" && bTxt.text != "" && cTxt.text != c.ToString() && VTxt.text != "" && STxt.text != "")
            {
                if ((double.TryParse(cTxt.text, out c)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    S = a * b;
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                    STxt.text = S.ToString();
                    V = a * b * c;
                    VTxt.text = V.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (aTxt.text != "" && FTxt.text == "" && bTxt.text != "" && cTxt.text != c.ToString() && VTxt.text != "" && STxt.text != "")
            {
                if ((double.TryParse(cTxt.text, out c)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    S = a * b;
                    STxt.text = S.ToString();
                    V = a * b * c;
                    VTxt.text = V.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (aTxt.text != a.ToString() && FTxt.text != "" && bTxt.text != "" && cTxt.text == "" && STxt.text != "")
            {
                if ((double.TryParse(aTxt.text, out a)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (aTxt.text != a.ToString() && FTxt.text == "" && bTxt.text != "" && cTxt.text == "" && STxt.text != "")
            {
                if ((double.TryParse(aTxt.text, out a)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (aTxt.text != "" && FTxt.text != "" && bTxt.text != b.ToString() && cTxt.text == "" && STxt.text != "")
            {
                if ((double.TryParse(bTxt.text, out b)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (aTxt.text != "" && FTxt.text == "" && bTxt.text != b.ToString() && cTxt.text == "" && STxt.text != "")
            {
                if ((double.TryParse(bTxt.text, out b)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (aTxt.text != "" && bTxt.text != "" && cTxt.text != "" && VTxt.text != V.ToString())
            {
                if ((double.TryParse(VTxt.text, out V)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    V = Convert.ToDouble(VTxt.text);
                    c = V / (a * b);
                    cTxt.text = c.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (aTxt.text != "" && FTxt.text != "" && bTxt.text != "" && STxt.text != S.ToString())
            {
                if ((double.TryParse(STxt.text, out S)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    S = Convert.ToDouble(STxt.text);
                    hardPress = F / S;
                    b = S / a;
                    V = a * b * c;
                    VTxt.text = V.ToString();
                    hardPressTxt.text = hardPress.ToString();
                    bTxt.text = b.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (aTxt.text != "" && FTxt.text == "" && bTxt.text != "" && STxt.text != S.ToString())
            {
                if ((double.TryParse(STxt.text, out S)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    S = Convert.ToDouble(STxt.text);
                    b = S / a;
                    V = a * b * c;
                    VTxt.text = V.ToString();
                    bTxt.text = b.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Runs when b is unknown but hardPress, F, a and c are given, since any block above
            // with a and b filled would already have filled S. S comes from F / hardPress, then b
            // and V follow. Once STxt is filled, the later S-empty pressure blocks skip.
            if (hardPressTxt.text != "" && FTxt.text != "" && STxt.text == "" && aTxt.text != "" && cTxt.text != "")
            {
                if ((double.TryParse(hardPressTxt.text, out hardPress)) && (double.TryParse(FTxt.text, out F)) && (double.TryParse(aTxt.text, out a)) && (double.TryParse(cTxt.text, out c)))
                {
                    hardPress = Convert.ToDouble(hardPressTxt.text);
                    F = Convert.ToDouble(FTxt.text);
                    a = Convert.ToDouble(aTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    // Example: F = 12, hardPress = 2 gives S = 6. With a = 2, b = 3, and with c =
                    // 4, V = 24. A hardPress of 0 makes S infinite.
                    S = F / hardPress;
                    b = S / a;
                    V = a * b * c;
                    VTxt.text = V.ToString();
                    bTxt.text = b.ToString();
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (hardPressTxt.text != "" && FTxt.text != "" && STxt.text == "" && aTxt.text != "" && bTxt.text != "" && VTxt.text == "")
            {
                if ((double.TryParse(hardPressTxt.text, out hardPress)) && (double.TryParse(bTxt.text, out b)) && (double.TryParse(FTxt.text, out F)) && (double.TryParse(aTxt.text, out a)))
                {
                    hardPress = Convert.ToDouble(hardPressTxt.text);
                    F = Convert.ToDouble(FTxt.text);
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (hardPressTxt.text != "" && FTxt.text != "" && STxt.text == "" && aTxt.text != "" && bTxt.text != "" && VTxt.text != "")
            {
                if ((double.TryParse(hardPressTxt.text, out hardPress)) && (double.TryParse(bTxt.text, out b)) && (double.TryParse(FTxt.text, out F)) && (double.TryParse(aTxt.text, out a)))
                {
                    hardPress = Convert.ToDouble(hardPressTxt.text);
                    V = Convert.ToDouble(VTxt.text);
                    F = Convert.ToDouble(FTxt.text);
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    c = V / S;
                    STxt.text = S.ToString();
                    cTxt.text = c.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (hardPressTxt.text == "" && FTxt.text != "" && STxt.text == "" && aTxt.text != "" && bTxt.text != "")
            {
                if ((double.TryParse(bTxt.text, out b)) && (double.TryParse(FTxt.text, out F)) && (double.TryParse(aTxt.text, out a)))
                {
                    F = Convert.ToDouble(FTxt.text);
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    hardPress = S * F;
                    STxt.text = S.ToString();
                    hardPressTxt.text = hardPress.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }

            if (hardPressTxt.text != "" && FTxt.text == "" && STxt.text == "" && aTxt.text != "" && bTxt.text != "")
            {
                if ((double.TryParse(bTxt.text, out b)) && (double.TryParse(FTxt.text, out F)) && (double.TryParse(aTxt.text, out a)))
                {
                    hardPress = Convert.ToDouble(hardPressTxt.text);
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    F = hardPress / S;
                    STxt.text = S.ToString();
                    FTxt.text = F.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Only the pressure triangle is in use, with a empty: S is solved from F and
            // hardPress. Example: F = 12, hardPress = 2 gives S = 6.
            if (hardPressTxt.text != "" && FTxt.text != "" && STxt.text == "" && aTxt.text == "")
            {
                if ((double.TryParse(hardPressTxt.text, out hardPress)) && (double.TryParse(FTxt.text, out F)))
                {
                    hardPress = Convert.ToDouble(hardPressTxt.text);
                    F = Convert.ToDouble(FTxt.text);
                    S = F / hardPress;
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // a and hardPress are empty, F and S are given: hardPress = F / S. Example: F = 12, S
            // = 6 gives 2.
            if (hardPressTxt.text == "" && FTxt.text != "" && STxt.text != "" && aTxt.text == "")
            {
                if ((double.TryParse(STxt.text, out S)) && (double.TryParse(FTxt.text, out F)))
                {
                    F = Convert.ToDouble(FTxt.text);
                    S = Convert.ToDouble(STxt.text);
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // F is missing and a is empty: F = hardPress · S. Example: hardPress = 2, S = 6 gives
            // F = 12.
            if (hardPressTxt.text != "" && FTxt.text == "" && STxt.text != "" && aTxt.text == "")
            {
                if ((double.TryParse(STxt.text, out S)) && (double.TryParse(hardPressTxt.text, out hardPress)))
                {
                    hardPress = Convert.ToDouble(hardPressTxt.text);
                    S = Convert.ToDouble(STxt.text);
                    F = hardPress * S;
                    FTxt.text = F.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // S was edited while hardPress and F are filled. If a and b are both filled, the
            // S-edit block higher up has already taken the new S and this test is false. F is
            // rebuilt from the new S and the stored hardPress. Example: hardPress = 2, S changed
            // to 9 gives F = 18.
            if (hardPressTxt.text != "" && FTxt.text != "" && STxt.text != S.ToString())
            {
                if ((double.TryParse(STxt.text, out S)))
                {
                    S = Convert.ToDouble(STxt.text);
                    F = S * hardPress;
                    FTxt.text = F.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // hardPress was edited while F and S are filled. F is rebuilt from the new hardPress
            // and the stored S. Example: hardPress changed to 3 with S = 6 gives F = 18.
            if (hardPressTxt.text != hardPress.ToString() && FTxt.text != "" && STxt.text != "")
            {
                if ((double.TryParse(hardPressTxt.text, out hardPress)))
                {
                    hardPress = Convert.ToDouble(hardPressTxt.text);
                    F = hardPress * S;
                    FTxt.text = F.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // F was edited while hardPress and S are filled. hardPress is rebuilt from the new F
            // and the stored S. Example: F changed from 12 to 18 with S = 6 gives hardPress = 3.
            if (hardPressTxt.text != "" && FTxt.text != F.ToString() && STxt.text != "" )
            {
                print("1");
                if ((double.TryParse(FTxt.text, out F)))
                {
                    F = Convert.ToDouble(FTxt.text);                    
                    hardPress = F / S;
                    hardPressTxt.text = hardPress.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (hardPressTxt.text != hardPress.ToString() && FTxt.text != "" && STxt.text != "" && aTxt.text != "" && cTxt.text != "")
            {
                if ((double.TryParse(hardPressTxt.text, out hardPress)))
                {
                    hardPress = Convert.ToDouble(hardPressTxt.text);
                    S = F / hardPress;
                    b = S / a;
                    V = a * b * c;
                    VTxt.text = V.ToString();
                    bTxt.text = b.ToString();
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }

            }
            if (hardPressTxt.text != "" && FTxt.text != F.ToString() && STxt.text != "" && aTxt.text != "" && cTxt.text != "")
            {
                if ((double.TryParse(FTxt.text, out F)))
                {
                    F = Convert.ToDouble(FTxt.text);                    
                    S = F / hardPress;
                    b = S / a;
                    V = a * b * c;
                    VTxt.text = V.ToString();
                    bTxt.text = b.ToString();
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }

            }
            if (hardPressTxt.text != "" && FTxt.text != "" && STxt.text != S.ToString() && aTxt.text != "" && cTxt.text != "")
            {
                if ((double.TryParse(STxt.text, out S)))
                {
                    S = Convert.ToDouble(STxt.text);
                    b = S / a;
                    V = a * b * c;
                    VTxt.text = V.ToString();
                    bTxt.text = b.ToString();
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (hardPressTxt.text != "" && FTxt.text != "" && STxt.text != "" && aTxt.text != a.ToString() && cTxt.text != "")
            {
                if ((double.TryParse(aTxt.text, out a)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = S / a;
                    V = a * b * c;
                    VTxt.text = V.ToString();
                    bTxt.text = b.ToString();
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (hardPressTxt.text != "" && FTxt.text != "" && STxt.text != "" && aTxt.text != "" && cTxt.text != "" && cTxt.text != c.ToString() )
            {
                if ((double.TryParse(cTxt.text, out c)))
                {
                    c = Convert.ToDouble(cTxt.text);
                    b = S / a;
                    V = a * b * c;
                    VTxt.text = V.ToString();
                    bTxt.text = b.ToString();
                    STxt.text = S.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }

            }
            if (hardPressTxt.text != "" && FTxt.text != "" && STxt.text != "" && aTxt.text != "" && bTxt.text != "" && VTxt.text != "" && VTxt.text != V.ToString())
            {
                if ((double.TryParse(VTxt.text, out V)))
                {
                    V = Convert.ToDouble(VTxt.text);                                       
                     c = V / (a * b);
                    cTxt.text = c.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (hardPressTxt.text != "" && FTxt.text != "" && STxt.text != "" && aTxt.text != "" && bTxt.text != b.ToString() && VTxt.text != "")
            {
                if ((double.TryParse(bTxt.text, out b)))
                {
                    b = Convert.ToDouble(bTxt.text);
                    a = S / b;
                    aTxt.text = a.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (hardPressTxt.text != "" && FTxt.text != "" && STxt.text != "" && aTxt.text != a.ToString() && bTxt.text != "" && VTxt.text != "")
            {
                if ((double.TryParse(aTxt.text, out a)))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = S / a;
                    bTxt.text = b.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (hardPressTxt.text != "" && FTxt.text != "" && STxt.text != S.ToString() && aTxt.text != "" && bTxt.text != "" && VTxt.text != "")
            {
                if ((double.TryParse(STxt.text, out S)))
                {
                    S = Convert.ToDouble(STxt.text);
                    b = S / a;
                    bTxt.text = b.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (hardPressTxt.text != "" && FTxt.text != F.ToString() && STxt.text != "" && aTxt.text != "" && bTxt.text != "" && VTxt.text != "")
            {
                if ((double.TryParse(FTxt.text, out F)))
                {
                    F = Convert.ToDouble(FTxt.text);                    
                    hardPress = F / S;
                    bTxt.text = b.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (hardPressTxt.text != hardPress.ToString() && FTxt.text != "" && STxt.text != "" && aTxt.text != "" && bTxt.text != "" && VTxt.text != "")
            {
                if ((double.TryParse(FTxt.text, out F)))
                {
                    F = Convert.ToDouble(FTxt.text);
                    F = hardPress * S;
                    bTxt.text = b.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (hardPressTxt.text == "" && FTxt.text != "" && STxt.text == "" && aTxt.text != "" && bTxt.text != "")
            {
                if ((double.TryParse(bTxt.text, out b)) && (double.TryParse(FTxt.text, out F)) && (double.TryParse(aTxt.text, out a)))
                {
                    F = Convert.ToDouble(FTxt.text);
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    hardPress = S * F;
                    STxt.text = S.ToString();
                    hardPressTxt.text = hardPress.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (hardPressTxt.text != "" && FTxt.text == "" && STxt.text == "" && aTxt.text != "" && bTxt.text != "")
            {
                if ((double.TryParse(bTxt.text, out b)) && (double.TryParse(FTxt.text, out F)) && (double.TryParse(aTxt.text, out a)))
                {
                    hardPress = Convert.ToDouble(hardPressTxt.text);
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    F = hardPress / S;
                    STxt.text = S.ToString();
                    FTxt.text = F.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Liquid-column block for an edited softPress: p is solved as softPress / (g · h), and
            // mass as p times V. V is the first page's volume double, so it is 0 until a
            // first-page block sets it, and m is then 0.
            if (softPressTxt.text != "" && softPressTxt.text != softPress.ToString() && gTxt.text != "" && hTxt.text != "" && pTxt.text != "" && mTxt.text != "" && STxt.text != "")
            {
                
                softPress = Convert.ToDouble(softPressTxt.text);
                g = Convert.ToDouble(gTxt.text);
                h = Convert.ToDouble(hTxt.text);
                // Example: softPress = 2000, g = 10, h = 0.5 gives p = 400; with V = 24, m = 9600.
                p = softPress / (g * h);
                m = p * V;
                gTxt.text = g.ToString();
                mTxt.text = m.ToString();                
                pTxt.text = p.ToString();
            }
            // Same p solve without the mass. If the block above ran, softPress now formats to the
            // text it was read from, so this edit test is normally false.
            if (softPressTxt.text != "" && softPressTxt.text != softPress.ToString() && gTxt.text != "" && hTxt.text != "" && pTxt.text != "")
            {

                softPress = Convert.ToDouble(softPressTxt.text);
                g = Convert.ToDouble(gTxt.text);
                h = Convert.ToDouble(hTxt.text);
                p = softPress / (g * h);                                
                gTxt.text = g.ToString();
                pTxt.text = p.ToString();
            }
            // g was edited while softPress, h and p are filled: h is solved back as softPress / (g
            // · p). Writing g back turns text such as "5.0" into "5", so the edit test stays false
            // on later presses.
            if (softPressTxt.text != "" && gTxt.text != g.ToString() && hTxt.text != "" && pTxt.text != "")
            {

                softPress = Convert.ToDouble(softPressTxt.text);
                g = Convert.ToDouble(gTxt.text);
                p = Convert.ToDouble(pTxt.text);
                // Example: softPress = 2000, g = 5, p = 1000 gives h = 0.4.
                h = softPress / (g * p);
                gTxt.text = g.ToString();
                hTxt.text = h.ToString();
            }
            if (softPressTxt.text != "" && gTxt.text != g.ToString() && hTxt.text != "" && pTxt.text != "" )
            {

                softPress = Convert.ToDouble(softPressTxt.text);
                g = Convert.ToDouble(gTxt.text);
                p = Convert.ToDouble(pTxt.text);
                h = softPress / (g * p);                                
                gTxt.text = g.ToString();
                hTxt.text = h.ToString();
            }
            // The depth was edited, so the pressure is solved again as p = ρ·g·h with the g field.
            if (softPressTxt.text != "" && gTxt.text != "" && hTxt.text != "" && hTxt.text != h.ToString() && pTxt.text != "")
            {

                // Example: h = 0.5, g = 10, p = 1000 gives softPress = 5000.
                h = Convert.ToDouble(hTxt.text);
                g = Convert.ToDouble(gTxt.text);
                p = Convert.ToDouble(pTxt.text);
                softPress = h * g * p;
                gTxt.text = g.ToString();
                softPressTxt.text = softPress.ToString();
            }
            // The second page repeats the first page's box logic with a2, b2 and h2, and has no
            // force term. With V2 empty, V2 and S2 are both derived.
            if ( a2Txt.text != "" && b2Txt.text != "" && h2Txt.text != "" && V2Txt.text == "")
            {
                if ((double.TryParse(a2Txt.text, out a2)) && (double.TryParse(b2Txt.text, out b2)) && (double.TryParse(h2Txt.text, out h2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    h2 = Convert.ToDouble(h2Txt.text);
                    // Example: a2 = 2, b2 = 3, h2 = 4 gives V2 = 24 and S2 = 6.
                    V2 = a2 * b2 * h2;
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();                    
                    V2Txt.text = V2.ToString();
                    
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != "" && h2Txt.text != "" && V2Txt.text == "")
            {
                if ((double.TryParse(a2Txt.text, out a2)) && (double.TryParse(b2Txt.text, out b2)) && (double.TryParse(h2Txt.text, out h2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    h2 = Convert.ToDouble(h2Txt.text);
                    V2 = a2 * b2 * h2;
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                    V2Txt.text = V2.ToString();

                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Fills S2 when V2 already had text and S2 was empty. The block above fills S2 itself
            // whenever it runs, so after it this test is false.
            if (a2Txt.text != "" && b2Txt.text != "" && h2Txt.text != "" && S2Txt.text == "")
            {
                if ((double.TryParse(a2Txt.text, out a2)) && (double.TryParse(b2Txt.text, out b2)) && (double.TryParse(h2Txt.text, out h2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();                                        
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != "" && h2Txt.text != "" && S2Txt.text == "")
            {
                if ((double.TryParse(a2Txt.text, out a2)) && (double.TryParse(b2Txt.text, out b2)) && (double.TryParse(h2Txt.text, out h2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // h2 is empty and V2 is given, so the height is solved back from the volume.
            if (a2Txt.text != "" && b2Txt.text != "" && h2Txt.text == "" && V2Txt.text != "")
            {
                if ((double.TryParse(a2Txt.text, out a2)) && (double.TryParse(b2Txt.text, out b2)) && (double.TryParse(V2Txt.text, out V2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);                    
                    V2 = Convert.ToDouble(V2Txt.text);
                    // Example: a2 = 2, b2 = 3, V2 = 24 gives h2 = 4 and S2 = 6.
                    h2 = V2 / (a2 * b2);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();                    
                    h2Txt.text = h2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != "" && h2Txt.text == "" && V2Txt.text != "")
            {
                if ((double.TryParse(a2Txt.text, out a2)) && (double.TryParse(b2Txt.text, out b2)) && (double.TryParse(V2Txt.text, out V2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    V2 = Convert.ToDouble(V2Txt.text);
                    h2 = V2 / (a2 * b2);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                    h2Txt.text = h2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // b2 is empty and S2 is known: b2 = S2 / a2. This test ignores h2 and V2.
            if (a2Txt.text != "" && b2Txt.text == "" && S2Txt.text != "")
            {
                if ((double.TryParse(a2Txt.text, out a2)) && (double.TryParse(S2Txt.text, out S2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);                    
                    S2 = Convert.ToDouble(S2Txt.text);
                    b2 = S2 / a2;                    
                    b2Txt.text = b2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // S2 from the two sides when nothing above has filled it, for instance with h2 empty.
            if (a2Txt.text != "" && b2Txt.text != "" && S2Txt.text == "")
            {
                if ((double.TryParse(a2Txt.text, out a2)) && (double.TryParse(b2Txt.text, out b2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    S2 = b2 * a2;
                    S2Txt.text = S2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != "" && S2Txt.text == "")
            {
                if ((double.TryParse(a2Txt.text, out a2)) && (double.TryParse(b2Txt.text, out b2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    S2 = b2 * a2;
                    S2Txt.text = S2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // a2 is empty: a2 = S2 / b2. Example: b2 = 3, S2 = 6 gives a2 = 2.
            if (a2Txt.text == "" && b2Txt.text != "" && S2Txt.text != "")
            {
                if ((double.TryParse(b2Txt.text, out b2)) && (double.TryParse(S2Txt.text, out S2)))
                {
                    b2 = Convert.ToDouble(b2Txt.text);
                    S2 = Convert.ToDouble(S2Txt.text);
                    a2 = S2 / b2;
                    a2Txt.text = a2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // a2 was edited while the rest of the second page is filled: S2 and V2 are rebuilt. As
            // on the first page, text that parses to the same number but formats differently also
            // counts as edited.
            if (a2Txt.text != a2.ToString() && b2Txt.text != "" && h2Txt.text != "" && V2Txt.text != "" && S2Txt.text != "")
            {
                if ((double.TryParse(a2Txt.text, out a2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    h2 = Convert.ToDouble(h2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                    V2 = a2 * b2 * h2;
                    V2Txt.text = V2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != a2.ToString() && b2Txt.text != "" && h2Txt.text != "" && V2Txt.text != "" && S2Txt.text != "")
            {
                if ((double.TryParse(a2Txt.text, out a2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    h2 = Convert.ToDouble(h2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                    V2 = a2 * b2 * h2;
                    V2Txt.text = V2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // b2 was edited: S2 and V2 are rebuilt. Example: b2 changed from 3 to 6 with a2 = 2,
            // h2 = 4 gives S2 = 12 and V2 = 48.
            if (a2Txt.text != "" && b2Txt.text != b2.ToString() && h2Txt.text != "" && V2Txt.text != "" && S2Txt.text != "")
            {
                if ((double.TryParse(b2Txt.text, out b2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    h2 = Convert.ToDouble(h2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                    V2 = a2 * b2 * h2;
                    V2Txt.text = V2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != b2.ToString() && h2Txt.text != "" && V2Txt.text != "" && S2Txt.text != "")
            {
                if ((double.TryParse(b2Txt.text, out b2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    h2 = Convert.ToDouble(h2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                    V2 = a2 * b2 * h2;
                    V2Txt.text = V2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // h2 was edited: S2 and V2 are rebuilt, although only V2 depends on h2.
            if (a2Txt.text != "" && b2Txt.text != "" && h2Txt.text != h2.ToString() && V2Txt.text != "" && S2Txt.text != "")
            {
                if ((double.TryParse(h2Txt.text, out h2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    h2 = Convert.ToDouble(h2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                    V2 = a2 * b2 * h2;
                    V2Txt.text = V2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != "" && h2Txt.text != h2.ToString() && V2Txt.text != "" && S2Txt.text != "")
            {
                if ((double.TryParse(h2Txt.text, out h2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    h2 = Convert.ToDouble(h2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                    V2 = a2 * b2 * h2;
                    V2Txt.text = V2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // a2 was edited with h2 empty, so only the area is refreshed.
            if (a2Txt.text != a2.ToString() && b2Txt.text != "" && h2Txt.text == "" && S2Txt.text != "")
            {
                if ((double.TryParse(a2Txt.text, out a2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);                    
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();                    
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != a2.ToString() && b2Txt.text != "" && h2Txt.text == "" && S2Txt.text != "")
            {
                if ((double.TryParse(a2Txt.text, out a2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // b2 was edited with h2 empty: only S2 is refreshed.
            if (a2Txt.text != "" && b2Txt.text != b2.ToString() && h2Txt.text == "" && S2Txt.text != "")
            {
                if ((double.TryParse(b2Txt.text, out b2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);                    
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();                    
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != b2.ToString() && h2Txt.text == "" && S2Txt.text != "")
            {
                if ((double.TryParse(b2Txt.text, out b2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // V2 was edited while a2, b2 and h2 are filled: h2 is solved back instead of V2 being
            // recomputed.
            if (a2Txt.text != "" && b2Txt.text != "" && h2Txt.text != "" && V2Txt.text != V2.ToString())
            {
                if ((double.TryParse(V2Txt.text, out V2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);                    
                    V2 = Convert.ToDouble(V2Txt.text);
                    // Example: a2 = 2, b2 = 3 with V2 changed to 48 gives h2 = 8.
                    h2 = V2 / (a2 * b2);
                    h2Txt.text = h2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // S2 was edited: b2 is solved back as S2 / a2, and V2 is recomputed in memory from the
            // stored h2.
            if (a2Txt.text != "" && b2Txt.text != "" && S2Txt.text != S2.ToString())
            {
                if ((double.TryParse(S2Txt.text, out S2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    S2 = Convert.ToDouble(S2Txt.text);
                    b2 = S2 / a2;
                    V2 = a2 * b2 * h2;                    
                    b2Txt.text = b2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != "" && S2Txt.text != S2.ToString())
            {
                if ((double.TryParse(S2Txt.text, out S2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    S2 = Convert.ToDouble(S2Txt.text);
                    b2 = S2 / a2;
                    V2 = a2 * b2 * h2;
                    b2Txt.text = b2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != a2.ToString() && b2Txt.text != "" && h2Txt.text != "" && V2Txt.text != "" && S2Txt.text != "")
            {
                if ((double.TryParse(a2Txt.text, out a2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    h2 = Convert.ToDouble(h2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                    V2 = a2 * b2 * h2;
                    V2Txt.text = V2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != a2.ToString() && b2Txt.text != "" && h2Txt.text != "" && V2Txt.text != "" && S2Txt.text != "")
            {
                if ((double.TryParse(a2Txt.text, out a2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    h2 = Convert.ToDouble(h2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                    V2 = a2 * b2 * h2;
                    V2Txt.text = V2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != b2.ToString() && h2Txt.text != "" && V2Txt.text != "" && S2Txt.text != "")
            {
                if ((double.TryParse(b2Txt.text, out b2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    h2 = Convert.ToDouble(h2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                    V2 = a2 * b2 * h2;
                    V2Txt.text = V2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != b2.ToString() && h2Txt.text != "" && V2Txt.text != "" && S2Txt.text != "")
            {
                if ((double.TryParse(b2Txt.text, out b2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    h2 = Convert.ToDouble(h2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                    V2 = a2 * b2 * h2;
                    V2Txt.text = V2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != "" && h2Txt.text != h2.ToString() && V2Txt.text != "" && S2Txt.text != "")
            {
                if ((double.TryParse(h2Txt.text, out h2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    h2 = Convert.ToDouble(h2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                    V2 = a2 * b2 * h2;
                    V2Txt.text = V2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != "" && h2Txt.text != h2.ToString() && V2Txt.text != "" && S2Txt.text != "")
            {
                if ((double.TryParse(h2Txt.text, out h2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    h2 = Convert.ToDouble(h2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                    V2 = a2 * b2 * h2;
                    V2Txt.text = V2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != a2.ToString() && b2Txt.text != "" && h2Txt.text == "" && S2Txt.text != "")
            {
                if ((double.TryParse(a2Txt.text, out a2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);                    
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();                    
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != a2.ToString() && b2Txt.text != "" && h2Txt.text == "" && S2Txt.text != "")
            {
                if ((double.TryParse(a2Txt.text, out a2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != b2.ToString() && h2Txt.text == "" && S2Txt.text != "")
            {
                if ((double.TryParse(b2Txt.text, out b2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);                    
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != b2.ToString() && h2Txt.text == "" && S2Txt.text != "" )
            {
                if ((double.TryParse(b2Txt.text, out b2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);
                    S2 = a2 * b2;
                    S2Txt.text = S2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != "" && h2Txt.text != "" && V2Txt.text != V2.ToString())
            {
                if ((double.TryParse(V2Txt.text, out V2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    b2 = Convert.ToDouble(b2Txt.text);                    
                    V2 = Convert.ToDouble(V2Txt.text);
                    h2 = V2 / (a2 * b2);                    
                    h2Txt.text = h2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != "" && S2Txt.text != S2.ToString())
            {
                if ((double.TryParse(S2Txt.text, out S2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    S2 = Convert.ToDouble(S2Txt.text);
                    b2 = S2 / a2;
                    V2 = a2 * b2 * h2;
                    V2Txt.text = V2.ToString();
                    b2Txt.text = b2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            if (a2Txt.text != "" && b2Txt.text != "" && S2Txt.text != S2.ToString())
            {
                if ((double.TryParse(S2Txt.text, out S2)))
                {
                    a2 = Convert.ToDouble(a2Txt.text);
                    S2 = Convert.ToDouble(S2Txt.text);
                    b2 = S2 / a2;
                    V2 = a2 * b2 * h2;
                    V2Txt.text = V2.ToString();
                    b2Txt.text = b2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Density triangle on the second page: mass from V2 and p when mass is empty. This
            // uses V2, the second page's volume.
            if (V2Txt.text != "" && mTxt.text == "" && pTxt.text != "")
            {
                if ((double.TryParse(V2Txt.text, out V2)) && (double.TryParse(pTxt.text, out p)))
                {
                    p = Convert.ToDouble(pTxt.text);
                    V2 = Convert.ToDouble(V2Txt.text);
                    // Example: V2 = 0.5, p = 4 gives m = 2.
                    m = V2 * p;
                    mTxt.text = m.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Volume from mass and density when V2 is empty. Example: m = 2, p = 4 gives V2 = 0.5.
            if (V2Txt.text == "" && mTxt.text != "" && pTxt.text != "")
            {
                if ((double.TryParse(pTxt.text, out p)) && (double.TryParse(mTxt.text, out m)))
                {
                    p = Convert.ToDouble(pTxt.text);
                    m = Convert.ToDouble(mTxt.text);
                    V2 = m / p;
                    V2Txt.text = V2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Density from mass and volume: ρ = m / V. The g field is used only when it is filled;
            // otherwise the stored g is kept. The liquid pressure is then p = ρ·g·h, with h read
            // from hTxt.
            if (V2Txt.text != "" && mTxt.text != "" && pTxt.text == "" && hTxt.text != "")
            {
                if ((double.TryParse(V2Txt.text, out V2)) && (double.TryParse(mTxt.text, out m)))
                {
                    V2 = Convert.ToDouble(V2Txt.text);
                    m = Convert.ToDouble(mTxt.text);
                    // Example: m = 2, V2 = 0.5 gives p = 4; with g = 10 and h = 0.5, softPress =
                    // 20.
                    p = m / V2;
                    if (gTxt.text != "")
                    {
                        g = Convert.ToDouble(gTxt.text);
                    }
                    h = Convert.ToDouble(hTxt.text);
                    softPress = g * h * p;
                    softPressTxt.text = softPress.ToString();
                    pTxt.text = p.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Same density solve when hTxt is empty, so no pressure is produced.
            if (V2Txt.text != "" && mTxt.text != "" && pTxt.text == "" && hTxt.text == "")
            {
                if ((double.TryParse(V2Txt.text, out V2)) && (double.TryParse(mTxt.text, out m)))
                {
                    V2 = Convert.ToDouble(V2Txt.text);
                    m = Convert.ToDouble(mTxt.text);
                    p = m / V2;
                    pTxt.text = p.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Mass was edited: V2 = m / p with p as last stored. If p is still 0, because no block
            // has parsed pTxt yet or Reset zeroed it, the result is infinity or NaN rather than an
            // exception.
            if (V2Txt.text != "" && mTxt.text != m.ToString() && pTxt.text != "")
            {
                if ((double.TryParse(mTxt.text, out m)))
                {
                    m = Convert.ToDouble(mTxt.text);                                       
                    V2 = m / p;                    
                    V2Txt.text = V2.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // V2 was edited: mass is rebuilt as V2 · p with the stored p. Example: V2 changed to 1
            // with p = 4 gives m = 4.
            if (V2Txt.text != V2.ToString() && mTxt.text != "" && pTxt.text != "")
            {
                if ((double.TryParse(V2Txt.text, out V2)))
                {
                    V2 = Convert.ToDouble(V2Txt.text);
                    m = V2 * p;
                    mTxt.text = m.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Density was edited while h is filled: mass and softPress are both rebuilt from the
            // new p. Example: p = 4, V2 = 0.5 gives m = 2; with g = 10 and h = 0.5, softPress =
            // 20.
            if (V2Txt.text != "" && mTxt.text != "" && pTxt.text != p.ToString() && hTxt.text != "")
            {
                if ((double.TryParse(pTxt.text, out p)))
                {
                    p = Convert.ToDouble(pTxt.text);
                    m = p * V2;                   
                    if (gTxt.text != "")
                    {
                        g = Convert.ToDouble(gTxt.text);
                    }
                    h = Convert.ToDouble(hTxt.text);
                    softPress = g * h * p;
                    softPressTxt.text = softPress.ToString();
                    mTxt.text = m.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Density edited with hTxt empty: only the mass is rebuilt.
            if (V2Txt.text != "" && mTxt.text != "" && pTxt.text != p.ToString() && hTxt.text == "")
            {
                if ((double.TryParse(pTxt.text, out p)))
                {
                    p = Convert.ToDouble(pTxt.text);
                    m = p * V2;                    
                    mTxt.text = m.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // This group ties p and softPress to h2, the second page's height, and reads g from
            // gTxt each time. Here h2 is missing: h2 = softPress / (p · g).
            if (h2Txt.text == "" && pTxt.text != "" && softPressTxt.text != "")
            {
                if ((double.TryParse(pTxt.text, out p)) && (double.TryParse(softPressTxt.text, out softPress)))
                {
                    softPress = Convert.ToDouble(softPressTxt.text);
                    p = Convert.ToDouble(pTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    // Example: softPress = 2000, p = 1000, g = 10 gives h2 = 0.2. Writing g back
                    // keeps gTxt equal to g.ToString() for the g edit tests.
                    h2 = softPress / (p * g);
                    h2Txt.text = h2.ToString();
                    gTxt.text = g.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Density is missing: p = softPress / (h2 · g). Example: softPress = 2000, h2 = 0.5, g
            // = 10 gives p = 400.
            if (h2Txt.text != "" && pTxt.text == "" && softPressTxt.text != "")
            {
                if ((double.TryParse(h2Txt.text, out h2)) && (double.TryParse(softPressTxt.text, out softPress)))
                {
                    h2 = Convert.ToDouble(h2Txt.text);
                    softPress = Convert.ToDouble(softPressTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    p = softPress / (h2 * g);
                    pTxt.text = p.ToString();
                    gTxt.text = g.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Pressure from density and depth: p = ρ·h2·g. Example: ρ = 1000, h2 = 0.2 gives
            // p = 2000.
            if (h2Txt.text != "" && pTxt.text != "" && softPressTxt.text == "")
            {
                if ((double.TryParse(h2Txt.text, out h2)) && (double.TryParse(pTxt.text, out p)))
                {
                    h2 = Convert.ToDouble(h2Txt.text);
                    p = Convert.ToDouble(pTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    softPress = p * h2 * g;
                    softPressTxt.text = softPress.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Density was edited while h2 and softPress are filled: h2 is solved back using the
            // stored softPress rather than rereading its field.
            if (h2Txt.text != "" && pTxt.text != p.ToString() && softPressTxt.text != "")
            {
                if ((double.TryParse(pTxt.text, out p)))
                {
                    p = Convert.ToDouble(pTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    h2 = softPress / (p * g);
                    h2Txt.text = h2.ToString();
                    gTxt.text = g.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // softPress was edited: p is solved back using the stored h2. Example: softPress =
            // 3000, h2 = 0.5, g = 10 gives p = 600.
            if (h2Txt.text != "" && pTxt.text != "" && softPressTxt.text != softPress.ToString() )
            {
                if ((double.TryParse(softPressTxt.text, out softPress)))
                {
                    softPress = Convert.ToDouble(softPressTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    p = softPress / (h2 * g);
                    pTxt.text = p.ToString();
                    gTxt.text = g.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // h2 was edited: softPress is rebuilt from the stored p and the g just read.
            if (h2Txt.text != h2.ToString() && pTxt.text != "" && softPressTxt.text != "")
            {
                if ((double.TryParse(h2Txt.text, out h2)))
                {
                    h2 = Convert.ToDouble(h2Txt.text);
                    g = Convert.ToDouble(gTxt.text);
                    softPress = p * h2 * g;
                    softPressTxt.text = softPress.ToString();
                    gTxt.text = g.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Two-way conversion between mmrtst and pressure through one constant factor. Here
            // pressure is empty, so it is derived from mmrtst.
            if (mmrtstTxt.text != "" && pressureTxt.text == "")
            {
                if ((double.TryParse(mmrtstTxt.text, out mmrtst)))
                {                    
                    // 133.3f is a float literal. It widens to double as the float nearest 133.3,
                    // so mmrtst = 10 yields a value slightly above 1333, shown with extra trailing
                    // digits.
                    pressure = mmrtst * 133.3f;
                    pressureTxt.text = pressure.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // mmrtst is empty, so it is derived from pressure by dividing by the same factor.
            if (mmrtstTxt.text == "" && pressureTxt.text != "")
            {
                if ((double.TryParse(pressureTxt.text, out pressure)))
                {                    
                    mmrtst = pressure / 133.3f;
                    mmrtstTxt.text = mmrtst.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // mmrtst was edited: pressure is rebuilt. This block comes first, so if both fields
            // were edited at once, the mmrtst side wins; afterwards pressureTxt equals
            // pressure.ToString() and the next test is false.
            if (mmrtstTxt.text != mmrtst.ToString() && pressureTxt.text != "")
            {
                if ((double.TryParse(mmrtstTxt.text, out mmrtst)))
                {
                    pressure = mmrtst * 133.3f;
                    pressureTxt.text = pressure.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // pressure was edited: mmrtst is rebuilt from it.
            if (mmrtstTxt.text != "" && pressureTxt.text != pressure.ToString())
            {
                if ((double.TryParse(pressureTxt.text, out pressure)))
                {
                    mmrtst = pressure / 133.3f;
                    mmrtstTxt.text = mmrtst.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Buoyancy triangle Fa = p2 · V3 · g, with g read from gTxt each time. Here V3 is
            // missing and is solved from Fa and p2.
            if (V3Txt.text == "" && p2Txt.text != "" && FaTxt.text != "")
            {
                if ((double.TryParse(p2Txt.text, out p2)) && (double.TryParse(FaTxt.text, out Fa)))
                {
                    Fa = Convert.ToDouble(FaTxt.text);
                    p2 = Convert.ToDouble(p2Txt.text);
                    g = Convert.ToDouble(gTxt.text);
                    // Example: Fa = 20, p2 = 4, g = 10 gives V3 = 0.5.
                    V3 = Fa / (p2 * g);
                    V3Txt.text = V3.ToString();
                    gTxt.text = g.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // p2 is missing: p2 = Fa / (V3 · g). Example: Fa = 20, V3 = 0.5, g = 10 gives p2 = 4.
            if (V3Txt.text != "" && p2Txt.text == "" && FaTxt.text != "")
            {
                if ((double.TryParse(V3Txt.text, out V3)) && (double.TryParse(FaTxt.text, out Fa)))
                {
                    V3 = Convert.ToDouble(V3Txt.text);
                    Fa = Convert.ToDouble(FaTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    p2 = Fa / (V3 * g);
                    p2Txt.text = p2.ToString();
                    gTxt.text = g.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Buoyant force from density and volume: Fa = ρ·V·g. Example: ρ = 1000, V = 0.002
            // gives Fa = 20.
            if (V3Txt.text != "" && p2Txt.text != "" && FaTxt.text == "")
            {
                if ((double.TryParse(V3Txt.text, out V3)) && (double.TryParse(p2Txt.text, out p2)))
                {
                    V3 = Convert.ToDouble(V3Txt.text);                   
                    p2 = Convert.ToDouble(p2Txt.text);
                    g = Convert.ToDouble(gTxt.text);
                    Fa = p2 * V3 * g;
                    FaTxt.text = Fa.ToString();                    
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // p2 was edited: V3 is solved back with the stored Fa. Example: p2 changed to 8 with
            // Fa = 20, g = 10 gives V3 = 0.25.
            if (V3Txt.text != "" && p2Txt.text != p2.ToString() && FaTxt.text != "")
            {
                if ((double.TryParse(p2Txt.text, out p2)))
                {
                    p2 = Convert.ToDouble(p2Txt.text);                    
                    g = Convert.ToDouble(gTxt.text);
                    V3 = Fa / (p2 * g);
                    V3Txt.text = V3.ToString();
                    gTxt.text = g.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // Fa was edited: p2 is solved back with the stored V3. Example: Fa = 40, V3 = 0.5, g =
            // 10 gives p2 = 8.
            if (V3Txt.text != "" && p2Txt.text != "" && FaTxt.text != Fa.ToString())
            {
                if ((double.TryParse(FaTxt.text, out Fa)))
                {
                    Fa = Convert.ToDouble(FaTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    p2 = Fa / (V3 * g);
                    p2Txt.text = p2.ToString();
                    gTxt.text = g.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }
            // V3 was edited: Fa is rebuilt from the stored p2. Example: V3 = 1, p2 = 4, g = 10
            // gives Fa = 40.
            if (V3Txt.text != V3.ToString() && p2Txt.text != "" && FaTxt.text != "")
            {
                if ((double.TryParse(V3Txt.text, out V3)))
                {
                    V3 = Convert.ToDouble(V3Txt.text);                                        
                    g = Convert.ToDouble(gTxt.text);
                    Fa = p2 * V3 * g;
                    FaTxt.text = Fa.ToString();
                    gTxt.text = g.ToString();
                }
                else
                {
                    Instantiate(IncorrectFormat).transform.SetParent(transform);
                    error = true;
                }
            }



        }
    }

    /// <summary>
    /// Clears every input field and zeroes every paired double, restoring g and gTxt to 10, so the
    /// text and double of each pair agree again.
    /// </summary>
    IEnumerator Reset()
    {
        // WaitForSeconds counts scaled time, so if Time.timeScale is 0 the clearing waits until
        // time runs again.
        yield return new WaitForSeconds(0.1f);
        // gTxt gets "10" to match g = 10 below, so the g edit tests see no change after Reset.
        gTxt.text = "10";
        FTxt.text = "";
        FaTxt.text = "";
        aTxt.text = "";
        bTxt.text = "";
        cTxt.text = "";
        VTxt.text = "";
        STxt.text = "";
        a2Txt.text = "";
        b2Txt.text = "";
        h2Txt.text = "";
        V2Txt.text = "";
        S2Txt.text = "";
        softPressTxt.text = "";        
        hardPressTxt.text = "";
        hTxt.text = "";
        pTxt.text = "";
        mTxt.text = "";
        mmrtstTxt.text = "";
        pressureTxt.text = "";
        V3Txt.text = "";
        p2Txt.text = "";
        // The zeroed doubles format as "0". An empty field still differs from "0" and fails to
        // parse if an edit test reaches it, while a field holding "0" reads as unchanged.
        g = 10;
        h = 0;
        a = 0;
        b = 0;
        c = 0;
        a2 = 0;
        b2 = 0;
        h2 = 0;
        V = 0;
        S = 0;
        V2 = 0;
        S2 = 0;
        softPress = 0;        
        hardPress = 0;
        Fa = 0;
        F = 0;
        p = 0;
        m = 0;
        mmrtst = 0;
        p2 = 0;
        V3 = 0;
        pressure = 0;

    }
}
