/*
 * Runs a physics calculator screen in Unity. Each frame it polls virtual buttons from the
 * cross-platform input manager. Four of those buttons play named animation clips on three pages
 * and their interfaces, Reset empties every field after a short delay, and Check solves for
 * whichever values the user left blank in the speed, weight, volume, density, Δl and Fупр groups.
 * Each quantity is held twice: as the text of an InputField and as a private double caching the
 * last value parsed or computed. Check runs one long chain of independent if blocks in a fixed
 * order, so a value one block writes is input to every later block in the same press. A failed
 * parse spawns an IncorrectFormat panel and raises the static error flag.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

/// <summary>
/// Text and cache are brought into agreement after every calculation, so a later press can tell
/// which field the user edited by testing text != value.ToString(). Because the doubles start at 0,
/// any text other than "0" counts as an edit on the first Check. Most change tests also require the
/// other fields of their group to be filled.
/// </summary>
public class Seven_one : MonoBehaviour
{ 
     //Pages
    [Header ("Pages")]
    public GameObject firstPage;
    public GameObject secondPage;
    public GameObject thirdPage;
    
    //Interfaces
    [Header ("Interfaces")]
    public GameObject firstInterface;
    public GameObject secondInterface;
    public GameObject thirdInterface;
    
    //Panels
    [Header ("Panels")]
    public GameObject IncorrectFormat;
    /// <summary>
    /// Parent for the spawned IncorrectFormat panels, assigned in the Inspector. This public field
    /// hides the inherited Component.transform, so every SetParent(transform) in this class uses
    /// this assigned Transform, not the Transform of the GameObject this script sits on.
    /// </summary>
    public Transform transform;
    
    //InputField
    [Header("TextBoxes")]
    public InputField speedTxt;
    /// <summary>
    /// Each field is read and written as a string. An empty string marks a quantity as unknown, and
    /// the Check blocks choose their formula from the pattern of empty and filled fields within a
    /// group.
    /// </summary>
    public InputField distanceTxt;
    public InputField timeTxt;
    public InputField weightTxt;
    public InputField massTxt;
    public InputField gTxt;
    public InputField densityTxt;
    public InputField powerTxt;
    public InputField aTxt;
    public InputField bTxt;
    public InputField cTxt;
    public InputField volumeTxt;
    public InputField squareTxt;
    public InputField FтяжTxt;
    public InputField FупрTxt;
    public InputField lTxt;
    public InputField startlTxt;
    public InputField endlTxt;
    public InputField kTxt;
    /// <summary>
    /// mass2Txt and weight2Txt carry the same mass and weight as massTxt and weightTxt. Blocks that
    /// change mass or weight write both pairs, so typing into either copy drives the same
    /// calculation and both copies end up showing the same numbers.
    /// </summary>
    public InputField mass2Txt;
    public InputField weight2Txt;
    
    //Doubles
    [Header("Doubles")]
    private double speed;
    /// <summary>
    /// Cached values are compared with field text through ToString, which uses the current
    /// culture's default format. An entry like "5.0" never equals 5.ToString(), which is "5", so
    /// every Check treats such a field as edited and recomputes from it again.
    /// </summary>
    private double time;
    private double distance;
    private double weight;
    private double mass;
    /// <summary>
    /// Factor in weight = mass * g. It starts at 10 in Awake and after reset. Blocks that find gTxt
    /// empty either set it to 10 and write it to gTxt, or, in the density group, use whatever this
    /// field already holds.
    /// </summary>
    private double g;
    private double density;
    private double power;
    private double a;
    private double b;
    private double c;
    private double V;
    private double S;
    /// <summary>
    /// Kept equal to weight by every weight and density block. FтяжTxt is a third view of that
    /// number, and an edit made directly to FтяжTxt is found by comparing the text with this cache.
    /// </summary>
    private double Fтяж;
    private double Fупр;
    private double l;
    private double startl;
    private double endl;
    private double k;
    
    //Bool
    public static bool error;
    /// <summary>
    /// Runs once before the first Update and sets the starting state that the Check blocks and
    /// their change tests depend on.
    /// </summary>
    void Awake()
    {
        // Density blocks that find gTxt empty multiply mass by this field directly, so it must
        // hold a usable factor before the first Check.
        g = 10;
        // error is public static, so it is one flag shared by all instances of this class. This
        // class sets it to true on any failed parse and sets it back to false only here.
        error = false;
    }
    //Запуск
    void Update()
    {
        //Проверка анимаций
        if(CrossPlatformInputManager.GetButtonDown("To 1st page"))
        { 
            // Each navigation button plays four legacy Animation clips by name, one on each of two
            // pages and their two interfaces. Every object used needs an Animation component
            // holding the named clip. GetButtonDown is true only in the frame the virtual button
            // goes down, so holding the button plays the clips once.
            firstInterface.GetComponent<Animation>().Play("Forward");
            secondInterface.GetComponent<Animation>().Play("Back");
            firstPage.GetComponent<Animation>().Play("sad");
            secondPage.GetComponent<Animation>().Play("verysad");
        }
        if(CrossPlatformInputManager.GetButtonDown("To 2nd page"))
        { 
            firstInterface.GetComponent<Animation>().Play("verysad");
            secondInterface.GetComponent<Animation>().Play("sad");
            firstPage.GetComponent<Animation>().Play("Back");
            secondPage.GetComponent<Animation>().Play("Forward");
        }
        if(CrossPlatformInputManager.GetButtonDown("To 2 page"))
        { 
            // Same four clip names as "To 1st page", shifted one step: the second interface and
            // page take the roles the first ones had there, and the third ones take the roles the
            // second ones had. The "To 3rd page" block below relates to "To 2nd page" in the same
            // way.
            secondInterface.GetComponent<Animation>().Play("Forward");
            secondPage.GetComponent<Animation>().Play("sad");
            thirdPage.GetComponent<Animation>().Play("verysad");
            thirdInterface.GetComponent<Animation>().Play("Back");
        }
        if(CrossPlatformInputManager.GetButtonDown("To 3rd page"))
        { 
            secondInterface.GetComponent<Animation>().Play("verysad");
            thirdInterface.GetComponent<Animation>().Play("sad");
            secondPage.GetComponent<Animation>().Play("Back");
            thirdPage.GetComponent<Animation>().Play("Forward");
        }
        if(CrossPlatformInputManager.GetButtonDown("Reset"))
        {
            // The fields are not cleared in this frame. The coroutine w waits before clearing, so
            // a Check handled later in this same Update still computes from the old values.
            StartCoroutine(w());
        }
        //Объявление начала выполнения расчётов клавишей "Check"
        if(CrossPlatformInputManager.GetButtonDown("Check"))
        {
            
            //Скорость
            if(speedTxt.text != "" && distanceTxt.text != "" && timeTxt.text == "")
            {
                // Check: each block is a separate if, not an else-if, so one press can run several
                // blocks, and order matters because text a block writes becomes input to the tests
                // after it. The first three speed blocks solve for whichever of speed, distance
                // and time is blank. Here time = distance / speed: with speed 10 and distance 100,
                // time is 10 and timeTxt shows "10".
                if(Double.TryParse(speedTxt.text, out speed))
                {
                    // Converting again here sets both caches. The change tests further down then
                    // find speedTxt, distanceTxt and timeTxt equal to their cached ToString
                    // values, so they do nothing in this press.
                    speed = Convert.ToDouble(speedTxt.text);
                    distance = Convert.ToDouble(distanceTxt.text);
                    // This is double division, so a speed of 0 gives infinity, or NaN when
                    // distance is also 0, instead of an exception. That value is written to
                    // timeTxt as text.
                    time = distance / speed;
                    timeTxt.text = time.ToString();
                }
                else
                {
                    // A new IncorrectFormat copy is created for every failing block, so one press
                    // with bad text can spawn several panels. TryParse has already stored 0 in
                    // speed, so the cache no longer matches the text, and the speed change test
                    // further down parses the same text again and can add another panel.
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    // SetParent with one argument keeps the panel's world position while placing
                    // it under the assigned parent Transform.
                    panel.transform.SetParent(transform);
                    error = true;
               }
            }
            // Speed from distance and time: distance 100 and time 5 give speed 20. Both texts must
            // parse; if either is bad, the panel branch runs and nothing is written.
            if(speedTxt.text == "" && distanceTxt.text != "" && timeTxt.text != "")
            {
                if(Double.TryParse(distanceTxt.text, out distance) && Double.TryParse(timeTxt.text, out time))
                {
                    time = Convert.ToDouble(timeTxt.text);
                    distance = Convert.ToDouble(distanceTxt.text);
                    speed = distance / time;
                    speedTxt.text = speed.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Distance from speed and time: speed 20 and time 4 give distance 80.
            if(speedTxt.text != "" && distanceTxt.text == "" && timeTxt.text != "")
            {
                if(Double.TryParse(speedTxt.text, out speed) && Double.TryParse(timeTxt.text, out time))
                {
                    speed = Convert.ToDouble(speedTxt.text);
                    time = Convert.ToDouble(timeTxt.text);
                    distance = time * speed;
                    distanceTxt.text = distance.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Speed was edited since the last Check: distance and time are filled, but speedTxt
            // differs from the cached speed. Time is recomputed from the new speed and the
            // unchanged distance. Example: after speed 10, distance 100 and time 10, changing
            // speed to 20 gives time 5. Distance and time still match their caches, so the next
            // two blocks skip.
            if(speedTxt.text != speed.ToString() && distanceTxt.text != "" && timeTxt.text != "")
            {
                if(Double.TryParse(speedTxt.text, out speed))
                {
                    speed = Convert.ToDouble(speedTxt.text);
                    distance = Convert.ToDouble(distanceTxt.text);
                    time = distance / speed;
                    timeTxt.text = time.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Distance edited: speed is recomputed from the new distance and the time in timeTxt,
            // which stays fixed. With time 5, changing distance from 100 to 200 makes speed 40.
            if(speedTxt.text != "" && distanceTxt.text != distance.ToString() && timeTxt.text != "")
            {
                if(Double.TryParse(distanceTxt.text, out distance) )
                {
                    time = Convert.ToDouble(timeTxt.text);
                    distance = Convert.ToDouble(distanceTxt.text);
                    speed = distance / time;
                    speedTxt.text = speed.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Time edited: distance is recomputed from speedTxt and the new time, keeping speed
            // fixed. Speed 40 and time 4 give distance 160.
            if(speedTxt.text != "" && distanceTxt.text != "" && timeTxt.text != time.ToString())
            {
                if(Double.TryParse(timeTxt.text, out time))
                {
                    speed = Convert.ToDouble(speedTxt.text);
                    time = Convert.ToDouble(timeTxt.text);
                    distance = time * speed;
                    distanceTxt.text = distance.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }        
            //Вес
            if(weightTxt.text != "" && gTxt.text == "" && massTxt.text == "")
            {
                // Weight group, weight given alone: g is taken as 10 and written to gTxt. Weight
                // 50 gives mass 5. The result is also copied to the second mass and weight pair
                // and to FтяжTxt, so the blocks further down find every field filled and matching
                // its cache.
                if(Double.TryParse(weightTxt.text, out weight))
                {
                    weight = Convert.ToDouble(weightTxt.text);
                    mass = weight / 10;
                    Fтяж = weight;
                    g = 10;                    
                    gTxt.text = g.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                    FтяжTxt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Weight and g given: mass = weight / g. Weight 20 with g 4 gives mass 5, and gTxt
            // keeps the typed value.
            if(weightTxt.text != "" && gTxt.text != "" && massTxt.text == "")
            {
                if(Double.TryParse(weightTxt.text, out weight) && Double.TryParse(gTxt.text, out g))
                {
                    weight = Convert.ToDouble(weightTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    mass = weight / g;
                    Fтяж = weight;
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Weight and mass given with g blank: g is derived as weight / mass, so weight 30 and
            // mass 3 give g 10. A mass of 0 yields infinity or NaN, and that value is written to
            // gTxt.
            if(weightTxt.text != "" && gTxt.text == "" && massTxt.text != "")
            {
                if(Double.TryParse(weightTxt.text, out weight) && Double.TryParse(massTxt.text, out mass))
                {
                    weight = Convert.ToDouble(weightTxt.text);
                    mass = Convert.ToDouble(massTxt.text);
                    Fтяж = weight;
                    g = weight / mass;
                    gTxt.text = g.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();    
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Mass given alone: g defaults to 10, so mass 2 gives weight 20. After this block
            // every field of the weight group is filled, and the later change tests in this press
            // find them equal to their caches.
            if(massTxt.text != "" && gTxt.text == "" && weightTxt.text == "")
            {
                if(Double.TryParse(massTxt.text, out mass))
                {
                    mass = Convert.ToDouble(massTxt.text);
                    weight = mass * 10;
                    Fтяж = weight;
                    g = 10;                    
                    gTxt.text = g.ToString();
                    weightTxt.text = weight.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
               }
            }
            // Mass and g given: weight = mass * g, so mass 2 and g 9 give 18. This block also runs
            // when the user empties weightTxt while mass and g stay filled, so clearing a field is
            // one way to have it recomputed.
            if(massTxt.text != "" && gTxt.text != "" && weightTxt.text == "")
            {
                if(Double.TryParse(massTxt.text, out mass) && Double.TryParse(gTxt.text, out g))
                {
                    mass = Convert.ToDouble(massTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    weight = mass * g;
                    Fтяж = weight;
                    weightTxt.text = weight.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Second pair: the same five cases repeat for weight2Txt and mass2Txt and also write
            // back into massTxt and weightTxt. When a first-pair block above has run, it has
            // already filled gTxt and the second pair, so these tests fail. They act on values
            // typed into the second pair.
            if(weight2Txt.text != "" && gTxt.text == "" && mass2Txt.text == "")
            {
                if(Double.TryParse(weight2Txt.text, out weight))
                {
                    weight = Convert.ToDouble(weight2Txt.text);
                    mass = weight / 10;
                    Fтяж = weight;
                    g = 10;
                    gTxt.text = g.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    FтяжTxt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Weight2 and g given: mass = weight / g, written to both mass fields.
            if(weight2Txt.text != "" && gTxt.text != "" && mass2Txt.text == "")
            {
                if(Double.TryParse(weight2Txt.text, out weight) && Double.TryParse(gTxt.text, out g))
                {
                    weight = Convert.ToDouble(weight2Txt.text);
                    g = Convert.ToDouble(gTxt.text);
                    mass = weight / g;
                    Fтяж = weight;
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();   
                    weightTxt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Weight2 and mass2 given with g blank: g = weight / mass, and every weight-group
            // field, including both pairs, is written.
            if(weight2Txt.text != "" && gTxt.text == "" && mass2Txt.text != "")
            {
                if(Double.TryParse(weight2Txt.text, out weight) && Double.TryParse(mass2Txt.text, out mass))
                {
                    weight = Convert.ToDouble(weight2Txt.text);
                    mass = Convert.ToDouble(mass2Txt.text);
                    Fтяж = weight;
                    g = weight / mass;
                    gTxt.text = g.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    weightTxt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Mass2 given alone: g becomes 10 and weight = mass * 10, so mass2 3 gives weight 30
            // in both pairs.
            if(mass2Txt.text != "" && gTxt.text == "" && weight2Txt.text == "")
            {
                if(Double.TryParse(mass2Txt.text, out mass))
                {
                    mass = Convert.ToDouble(mass2Txt.text);
                    weight = mass * 10;
                    Fтяж = weight;
                    g = 10;                    
                    gTxt.text = g.ToString();
                    weightTxt.text = weight.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    massTxt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
               }
            }
            // Mass2 and g given: weight = mass * g, written to both weight fields and FтяжTxt.
            if(mass2Txt.text != "" && gTxt.text != "" && weight2Txt.text == "")
            {
                if(Double.TryParse(mass2Txt.text, out mass) && Double.TryParse(gTxt.text, out g))
                {
                    mass = Convert.ToDouble(mass2Txt.text);
                    g = Convert.ToDouble(gTxt.text);
                    weight = mass * g;
                    Fтяж = weight;
                    weightTxt.text = weight.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    massTxt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Weight edited while g and mass are filled: mass is recomputed as weight / g using
            // the cached g, not gTxt. Weight 40 with g 10 gives mass 4. If gTxt was edited in the
            // same press, the next block then rebuilds weight from mass and the new g, and its
            // result overrides this one.
            if(weightTxt.text != weight.ToString() && gTxt.text != "" && massTxt.text != "")
            {
                if(Double.TryParse(weightTxt.text, out weight))
                {
                    weight = Convert.ToDouble(weightTxt.text);
                    mass = weight / g;
                    Fтяж = weight;
                    massTxt.text = mass.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // g edited: weight is rebuilt from massTxt and the new g, keeping mass fixed. Mass 4
            // and g 9 give weight 36. massTxt is the source here, so only the weight fields and
            // the second mass field are rewritten.
            if(massTxt.text != "" && gTxt.text != g.ToString() && weightTxt.text != "")
            {
                if(Double.TryParse(gTxt.text, out g))
                {
                    mass =  Convert.ToDouble(massTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    weight = mass * g;
                    Fтяж = weight;
                    weightTxt.text = weight.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Mass edited: weight = mass * cached g. FтяжTxt is written from Fтяж, which was just
            // set to the same weight.
            if(massTxt.text != mass.ToString() && gTxt.text != "" && weightTxt.text != "")
            {
                if(Double.TryParse(massTxt.text, out mass))
                {
                    mass = Convert.ToDouble(massTxt.text);
                    weight = mass * g;
                    Fтяж = weight;
                    weightTxt.text = weight.ToString();
                    FтяжTxt.text = Fтяж.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // FтяжTxt edited while mass, g and weight are filled: weight takes the new Fтяж, and
            // mass = weight / cached g. Fтяж 30 with g 10 sets weight 30 and mass 3 in both pairs.
            if(massTxt.text != "" && gTxt.text != "" && weightTxt.text != "" && FтяжTxt.text != Fтяж.ToString())
            {
                if(Double.TryParse(FтяжTxt.text, out Fтяж))
                {
                    mass = Convert.ToDouble(massTxt.text);
                    Fтяж = Convert.ToDouble(FтяжTxt.text);
                    weight = Fтяж;
                    mass = weight / g;
                    massTxt.text = mass.ToString();
                    weightTxt.text = weight.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString(); 
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Only FтяжTxt filled in the first pair: g becomes 10, so Fтяж 30 gives weight 30 and
            // mass 3, and every weight-group field is written, including gTxt.
            if(massTxt.text == "" && gTxt.text == "" && weightTxt.text == "" && FтяжTxt.text != "")
            {
                if(Double.TryParse(FтяжTxt.text, out Fтяж))
                {
                    Fтяж = Convert.ToDouble(FтяжTxt.text);
                    g = 10;
                    weight = Fтяж;
                    mass = weight / g;
                    massTxt.text = mass.ToString();
                    gTxt.text = g.ToString();
                    weightTxt.text = weight.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
               }
            }
            // FтяжTxt and g given with mass and weight blank: mass = Fтяж / g, so Fтяж 30 and g 6
            // give mass 5.
            if(massTxt.text == "" && gTxt.text != "" && weightTxt.text == "" && FтяжTxt.text != "")
            {
                if(Double.TryParse(FтяжTxt.text, out Fтяж) && Double.TryParse(gTxt.text, out g))
                {
                    Fтяж = Convert.ToDouble(FтяжTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    weight = Fтяж;
                    mass = weight / g;
                    massTxt.text = mass.ToString();
                    weightTxt.text = weight.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();   
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // The three change tests and two Fтяж cases from here on repeat the first-pair ones
            // for weight2Txt and mass2Txt. Any first-pair block that ran has already synced the
            // caches, so these mostly act on edits made in the second pair.
            if(weight2Txt.text != weight.ToString() && gTxt.text != "" && mass2Txt.text != "")
            {
                if(Double.TryParse(weight2Txt.text, out weight))
                {
                    weight = Convert.ToDouble(weight2Txt.text);
                    mass = weight / g;
                    Fтяж = weight;
                    massTxt.text = mass.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                    weightTxt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // After an edit to gTxt with the first pair filled, the first-pair g block has already
            // updated g. This test then sees gTxt equal to g and skips.
            if(mass2Txt.text != "" && gTxt.text != g.ToString() && weight2Txt.text != "")
            {
                if(Double.TryParse(gTxt.text, out g))
                {
                    mass =  Convert.ToDouble(mass2Txt.text);
                    g = Convert.ToDouble(gTxt.text);
                    weight = mass * g;
                    Fтяж = weight;
                    weightTxt.text = weight.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Mass2 edited: weight = mass * cached g, and the new mass is copied back into
            // massTxt.
            if(mass2Txt.text != mass.ToString() && gTxt.text != "" && weight2Txt.text != "")
            {
                if(Double.TryParse(mass2Txt.text, out mass))
                {
                    mass = Convert.ToDouble(mass2Txt.text);
                    weight = mass * g;
                    Fтяж = weight;
                    weightTxt.text = weight.ToString();
                    FтяжTxt.text = Fтяж.ToString();
                    mass2Txt.text = mass.ToString();
                    massTxt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Only FтяжTxt filled in the second pair: same result as the first-pair case, with g
            // set to 10 and both pairs written.
            if(mass2Txt.text == "" && gTxt.text == "" && weight2Txt.text == "" && FтяжTxt.text != "")
            {
                if(Double.TryParse(FтяжTxt.text, out Fтяж))
                {
                    Fтяж = Convert.ToDouble(FтяжTxt.text);
                    g = 10;
                    weight = Fтяж;
                    mass = weight / g;
                    massTxt.text = mass.ToString();
                    gTxt.text = g.ToString();
                    weightTxt.text = weight.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
               }
            }
            if(mass2Txt.text == "" && gTxt.text != "" && weight2Txt.text == "" && FтяжTxt.text != "")
            {
                if(Double.TryParse(FтяжTxt.text, out Fтяж) && Double.TryParse(gTxt.text, out g))
                {
                    Fтяж = Convert.ToDouble(FтяжTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    weight = Fтяж;
                    mass = weight / g;
                    massTxt.text = mass.ToString();
                    weightTxt.text = weight.ToString();
                    FтяжTxt.text = weight.ToString();
                    mass2Txt.text = mass.ToString();
                    weight2Txt.text = weight.ToString();   
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            //Объём
            if(aTxt.text != "" && bTxt.text != "" && cTxt.text != "" && volumeTxt.text == "")
            {
                // Volume group: V = a*b*c and S = a*b. With a 2, b 3 and c 4, V is 24 and S is 6,
                // and both are written.
                if(Double.TryParse(aTxt.text, out a) && Double.TryParse(bTxt.text, out b) && Double.TryParse(cTxt.text, out c))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    V = a*b*c;
                    S = a*b;
                    squareTxt.text = S.ToString();
                    volumeTxt.text = V.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;    
                }
            }
            // S blank while a, b and c are filled: only S = a*b is computed. cTxt must be filled
            // for this test even though S does not use it. The block above already fills squareTxt
            // when V is blank, so this one acts when V was given.
            if(aTxt.text != "" && bTxt.text != "" && cTxt.text != "" && squareTxt.text == "")
            {
                if(Double.TryParse(aTxt.text, out a) && Double.TryParse(bTxt.text, out b) && Double.TryParse(cTxt.text, out c))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a*b;
                    squareTxt.text = S.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // c from V and the two other sides: c = V / (a*b), so V 24 with a 2 and b 3 gives c 4.
            // S is not written here.
            if(aTxt.text != "" && bTxt.text != "" && cTxt.text == "" && volumeTxt.text != "")
            {
                if(Double.TryParse(aTxt.text, out a) && Double.TryParse(bTxt.text, out b) && Double.TryParse(volumeTxt.text, out V))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    c = V / (a*b);
                    cTxt.text = c.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // b from a and S: b = S / a, so S 6 and a 2 give b 3. V is then formed with the cached
            // c, not with a value read from cTxt.
            if(aTxt.text != "" && bTxt.text == "" && squareTxt.text != "")
            {
                if(Double.TryParse(aTxt.text, out a) && Double.TryParse(squareTxt.text, out S))
                {
                    a = Convert.ToDouble(aTxt.text);
                    S = Convert.ToDouble(squareTxt.text);
                    b = S / a;
                    V = a * b * c;
                    volumeTxt.text = V.ToString();
                    bTxt.text = b.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Mirror of the block above with a derived: a = S / b, so S 6 and b 3 give a 2. V
            // again uses the cached c.
            if(aTxt.text == "" && bTxt.text != "" && squareTxt.text != "")
            {
                if(Double.TryParse(bTxt.text, out b) && Double.TryParse(squareTxt.text, out S))
                {
                    b = Convert.ToDouble(bTxt.text);
                    S = Convert.ToDouble(squareTxt.text);
                    a = S / b;
                    V = a * b * c;
                    volumeTxt.text = V.ToString();
                    aTxt.text = a.ToString(); 
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Side a edited with all five fields filled: S and V are rebuilt from the three side
            // texts. Changing a from 2 to 5 with b 3 and c 4 gives S 15 and V 60.
            if(aTxt.text != a.ToString() && bTxt.text != "" && cTxt.text != "" && volumeTxt.text != "" && squareTxt.text != "")
            {
                if(Double.TryParse(aTxt.text, out a))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    S = a*b;
                    squareTxt.text = S.ToString();
                    V = a*b*c;
                    volumeTxt.text = V.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Same rebuild when b is the edited side: S and V are recomputed from all three side
            // texts.
            if(aTxt.text != "" && bTxt.text != b.ToString() && cTxt.text != "" && volumeTxt.text != ""  && squareTxt.text != "")
            {
               if(Double.TryParse(bTxt.text, out b))
               {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    S = a*b;
                    squareTxt.text = S.ToString();
                    V = a*b*c;
                    volumeTxt.text = V.ToString();
            }
            else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Same rebuild when c is the edited side. S does not depend on c, but it is written
            // again with the same value.
            if(aTxt.text != "" && bTxt.text != "" && cTxt.text != c.ToString() && volumeTxt.text != ""  && squareTxt.text != "")
            {
                if(Double.TryParse(cTxt.text, out c))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    c = Convert.ToDouble(cTxt.text);
                    S = a*b;
                    squareTxt.text = S.ToString();
                    V = a*b*c;
                    volumeTxt.text = V.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // With c blank, an edit of a only refreshes S = a*b, and volumeTxt is left as it was.
            if(aTxt.text != a.ToString() && bTxt.text != "" && cTxt.text == "" && squareTxt.text != "")
            {
               if(Double.TryParse(aTxt.text, out a))
               {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    squareTxt.text = S.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // With c blank, an edit of b likewise refreshes S only.
            if(aTxt.text != "" && bTxt.text != b.ToString() && cTxt.text == "" && squareTxt.text != "")
            {
                if(Double.TryParse(bTxt.text, out b))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    S = a * b;
                    squareTxt.text = S.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // V edited with the sides filled: c is the side recomputed, keeping a and b. V 48 with
            // a 2 and b 3 gives c 8.
            if(aTxt.text != "" && bTxt.text != "" && cTxt.text != "" && volumeTxt.text != V.ToString())
            {
                if(Double.TryParse(volumeTxt.text, out V))
                {
                    a = Convert.ToDouble(aTxt.text);
                    b = Convert.ToDouble(bTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    c = V / (a*b);
                    cTxt.text = c.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // S edited: b is recomputed as S / a, keeping a, and V is rebuilt with the cached c. S
            // 10 with a 2 gives b 5.
            if(aTxt.text != "" && bTxt.text != "" && squareTxt.text != "" && squareTxt.text != S.ToString())
            {
                if(Double.TryParse(squareTxt.text, out S))
                {
                    a = Convert.ToDouble(aTxt.text);
                    S = Convert.ToDouble(squareTxt.text);
                    b = S / a;
                    V = a * b * c;
                    volumeTxt.text = V.ToString();
                    bTxt.text = b.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            //Плотность
            if(densityTxt.text != "" && volumeTxt.text != "" && massTxt.text == "" && gTxt.text == "")
            {
                // Density group, g blank: mass = density * V, and weight = mass * g using the
                // cached g (10 unless changed earlier). Density 2 and V 3 give mass 6 and weight
                // 60. gTxt stays empty, and both mass and weight pairs plus FтяжTxt are written.
                if(Double.TryParse(densityTxt.text, out density) && Double.TryParse(volumeTxt.text, out V))
                {
                    density = Convert.ToDouble(densityTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    mass = density * V;
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;  
                }
            }
            // Mass and V given with g blank: density = mass / V, so mass 6 and V 3 give density 2.
            // Weight is refreshed from mass and the cached g.
            if(densityTxt.text == "" && volumeTxt.text != "" && massTxt.text != "" && gTxt.text == "")
            {
                if(Double.TryParse(massTxt.text, out mass) && Double.TryParse(volumeTxt.text, out V))
                {
                    mass = Convert.ToDouble(massTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    density = mass / V;
                    densityTxt.text = density.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Mass and density given with g blank: V = mass / density, and the result goes to
            // volumeTxt, where the volume blocks read it on the next press.
            if(densityTxt.text != "" && volumeTxt.text == "" && massTxt.text != "" && gTxt.text == "")
            {
                if(Double.TryParse(massTxt.text, out mass) && Double.TryParse(densityTxt.text, out density))
                {
                    mass = Convert.ToDouble(massTxt.text);
                    density = Convert.ToDouble(densityTxt.text);
                    V = mass / density;
                    volumeTxt.text = V.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // The three cases with gTxt filled follow. They take g from gTxt and use it for
            // weight, and otherwise match the g-blank versions above.
            if(densityTxt.text != "" && volumeTxt.text != "" && massTxt.text == "" && gTxt.text != "")
            {
                if(Double.TryParse(gTxt.text, out g) && Double.TryParse(densityTxt.text, out density))
                {
                    density = Convert.ToDouble(densityTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    mass = density * V;
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                    
                }
            }
            if(densityTxt.text == "" && volumeTxt.text != "" && massTxt.text != "" && gTxt.text != "")
            {
                if(Double.TryParse(gTxt.text, out g) && Double.TryParse(volumeTxt.text, out V))
                {
                    mass = Convert.ToDouble(massTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    density = mass / V;
                    densityTxt.text = density.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Order matters here. If the user types only mass 5 and density 2, the mass-alone
            // weight block has already run in this press and filled gTxt with 10 and weight with
            // 50. So this block, not the g-blank one above, computes V = 5 / 2 = 2.5.
            if(densityTxt.text != "" && volumeTxt.text == "" && massTxt.text != "" && gTxt.text != "")
            {
                if(Double.TryParse(gTxt.text, out g) && Double.TryParse(massTxt.text, out mass) && Double.TryParse(densityTxt.text, out density))
                {
                    mass = Convert.ToDouble(massTxt.text);
                    density = Convert.ToDouble(densityTxt.text);
                    g = Convert.ToDouble(gTxt.text);         
                    V = mass/density;
                    volumeTxt.text = V.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString(); 
                    mass2Txt.text = mass.ToString();   
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // The same six cases again, keyed on mass2Txt instead of massTxt. Each writes both
            // mass fields, so a result reached through either copy looks the same.
            if(densityTxt.text != "" && volumeTxt.text != "" && mass2Txt.text == "" && gTxt.text == "")
            {
                if(Double.TryParse(volumeTxt.text, out V) && Double.TryParse(densityTxt.text, out density))
                {
                    density = Convert.ToDouble(densityTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    mass = density * V;
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Mass2 and V given with g blank: density = mass / V, and the mass is copied into
            // massTxt.
            if(densityTxt.text == "" && volumeTxt.text != "" && mass2Txt.text != "" && gTxt.text == "")
            {
                if(Double.TryParse(volumeTxt.text, out V) && Double.TryParse(mass2Txt.text, out mass))
                {
                    mass = Convert.ToDouble(mass2Txt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    density = mass / V;
                    densityTxt.text = density.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;   
                }
            }
            // Mass2 and density given with g blank: V = mass / density, written to volumeTxt.
            if(densityTxt.text != "" && volumeTxt.text == "" && mass2Txt.text != "" && gTxt.text == "")
            {
                if(Double.TryParse(densityTxt.text, out density) && Double.TryParse(mass2Txt.text, out mass))
                {
                    mass = Convert.ToDouble(mass2Txt.text);
                    density = Convert.ToDouble(densityTxt.text);
                    V = mass / density;
                    volumeTxt.text = V.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;;
                }
            }
            // Density and V given, mass2 blank, gTxt filled: mass = density * V and weight uses
            // the parsed g.
            if(densityTxt.text != "" && volumeTxt.text != "" && mass2Txt.text == "" && gTxt.text != "")
            {
                if(Double.TryParse(densityTxt.text, out density) && Double.TryParse(volumeTxt.text, out V) && Double.TryParse(gTxt.text, out g))
                {
                    density = Convert.ToDouble(densityTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    mass = density * V;
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            if(densityTxt.text == "" && volumeTxt.text != "" && mass2Txt.text != "" && gTxt.text != "")
            {
                if(Double.TryParse(mass2Txt.text, out mass) && Double.TryParse(volumeTxt.text, out V) && Double.TryParse(gTxt.text, out g))
                {
                    mass = Convert.ToDouble(mass2Txt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    density = mass / V;
                    densityTxt.text = density.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            if(densityTxt.text != "" && volumeTxt.text == "" && mass2Txt.text != "" && gTxt.text != "")
            {
                if(Double.TryParse(mass2Txt.text, out mass) && Double.TryParse(densityTxt.text, out density) && Double.TryParse(gTxt.text, out g))
                {
                    mass = Convert.ToDouble(mass2Txt.text);
                    density = Convert.ToDouble(densityTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    V = mass / density;
                    volumeTxt.text = V.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Density change tests with g blank: an edit of density recomputes mass from V (V
            // kept). An edit of V recomputes density from mass (mass kept). An edit of mass
            // recomputes V (density kept). Here the guard requires all three texts to parse.
            // Density 3 with V 2 gives mass 6 and weight 60.
            if(densityTxt.text != density.ToString() && volumeTxt.text != "" && massTxt.text != "" && gTxt.text == "")
            {
                if(Double.TryParse(massTxt.text, out mass) && Double.TryParse(densityTxt.text, out density) && Double.TryParse(volumeTxt.text, out V))
                {
                    density = Convert.ToDouble(densityTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    mass = density * V;
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // V edited with g blank: density = mass / V, so mass 6 and V 4 give density 1.5.
            if(densityTxt.text != "" && volumeTxt.text != V.ToString() && massTxt.text != "" && gTxt.text == "")
            { 
                if(Double.TryParse(volumeTxt.text, out V))
                {
                    mass = Convert.ToDouble(massTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    density = mass / V;
                    densityTxt.text = density.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                    
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Mass edited with g blank: V = mass / density, so mass 8 and density 2 give V 4.
            if(densityTxt.text != "" && volumeTxt.text != "" && massTxt.text != mass.ToString() && gTxt.text == "")
            {   
                if(Double.TryParse(massTxt.text, out mass))
                {
                    mass = Convert.ToDouble(massTxt.text);
                    density = Convert.ToDouble(densityTxt.text);
                    V = mass / density;
                    volumeTxt.text = V.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString(); 
                    mass2Txt.text = mass.ToString();   
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // The same three change tests with g read from gTxt, so an edited g also reaches
            // weight here.
            if(densityTxt.text != density.ToString() && volumeTxt.text != "" && massTxt.text != "" && gTxt.text != "")
            {
                if(Double.TryParse(densityTxt.text, out density))
                {
                    density = Convert.ToDouble(densityTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    mass = density * V;
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            if(densityTxt.text != "" && volumeTxt.text != V.ToString() && massTxt.text != "" && gTxt.text != "")
            {
                if(Double.TryParse(volumeTxt.text, out V))
                {
                    mass = Convert.ToDouble(massTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    density = mass/V;
                    densityTxt.text = density.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            if(densityTxt.text != "" && volumeTxt.text != "" && massTxt.text != mass.ToString() && gTxt.text != "")
            {
                if(Double.TryParse(massTxt.text, out mass))
                {
                    mass = Convert.ToDouble(massTxt.text);
                    density = Convert.ToDouble(densityTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    V = mass / density;
                    volumeTxt.text = V.ToString() ;
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                } 
            }            
            // This test has the same condition as the first g-blank density test above. Once that
            // block has synced density, the text normally equals the cache and this one skips. It
            // acts again only when ToString of the parsed value differs from the typed text, such
            // as "2.50" against "2.5", and then it produces the same results.
            if(densityTxt.text != density.ToString() && volumeTxt.text != "" && massTxt.text != "" && gTxt.text == "")
            {
                if(Double.TryParse(densityTxt.text, out density))
                {
                    density = Convert.ToDouble(densityTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    mass = density * V;
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                    
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            if(densityTxt.text != "" && volumeTxt.text != V.ToString() && massTxt.text != "" && gTxt.text == "")
            {
                if(Double.TryParse(volumeTxt.text, out V))
                {
                    mass = Convert.ToDouble(massTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    density = mass/V;
                    densityTxt.text = density.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // This mass test is keyed on mass2Txt: an edit made in the second mass field
            // recomputes V = mass / density and copies the mass into massTxt.
            if(densityTxt.text != "" && volumeTxt.text != "" && mass2Txt.text != mass.ToString() && gTxt.text == "")
            {
                if(Double.TryParse(mass2Txt.text, out mass) )
                {
                    mass= Convert.ToDouble(mass2Txt.text);
                    density = Convert.ToDouble(densityTxt.text);
                    V = mass/density;
                    volumeTxt.text = V.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            if(densityTxt.text != density.ToString() && volumeTxt.text != "" && massTxt.text != "" && gTxt.text != "")
            {
                if(Double.TryParse(densityTxt.text, out density))
                {
                    density = Convert.ToDouble(densityTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    mass = density * V;
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                 else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            if(densityTxt.text != "" && volumeTxt.text != V.ToString() && massTxt.text != "" && gTxt.text != "")
            {
                if(Double.TryParse(volumeTxt.text, out V))
                {
                    mass = Convert.ToDouble(massTxt.text);
                    V = Convert.ToDouble(volumeTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    density = mass/V;
                    densityTxt.text = density.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            if(densityTxt.text != "" && volumeTxt.text != "" && mass2Txt.text != mass.ToString() && gTxt.text != "")
            {
                if(Double.TryParse(mass2Txt.text, out mass))
                {
                    mass= Convert.ToDouble(mass2Txt.text);
                    density = Convert.ToDouble(densityTxt.text);
                    g = Convert.ToDouble(gTxt.text);
                    V = mass/density;
                    volumeTxt.text = V.ToString();
                    weight = mass * g;
                    Fтяж = weight;
                    FтяжTxt.text = Fтяж.ToString();
                    weightTxt.text = weight.ToString();
                    weight2Txt.text = weight.ToString();
                    massTxt.text = mass.ToString();
                    mass2Txt.text = mass.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            //Δl
            if(startlTxt.text != "" && endlTxt.text != "" && lTxt.text == "")
            {
                // Δl group: l is the gap between startl and endl, taken as a positive difference,
                // so startl 10 with endl 7 gives l 3, as do startl 7 with endl 10. lTxt and l are
                // shared with the Fупр and k blocks at the end, so a length found here feeds them
                // in the same press.
                if(Double.TryParse(endlTxt.text, out endl) && Double.TryParse(startlTxt.text, out startl))
                {
                    startl = Convert.ToDouble(startlTxt.text);
                    endl = Convert.ToDouble(endlTxt.text);
                    if(endl > startl)
                    {
                        l = endl - startl;
                    }
                    else
                    {
                        l = startl - endl;
                    }
                    lTxt.text = l.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // endl from startl and l: endl = startl + l, so startl 10 and l 3 give endl 13.
            if(startlTxt.text != "" && endlTxt.text == "" && lTxt.text != "")
            {
                if(Double.TryParse(startlTxt.text, out startl) && Double.TryParse(lTxt.text, out l))
                {
                    startl = Convert.ToDouble(startlTxt.text);
                    l = Convert.ToDouble(lTxt.text);
                    endl = startl + l;
                    endlTxt.text = endl.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // startl from endl and l: startl = endl - l, so endl 13 and l 3 give startl 10.
            if(startlTxt.text == "" && endlTxt.text != "" && lTxt.text != "")
            {
                if(Double.TryParse(endlTxt.text, out endl) && Double.TryParse(lTxt.text, out l))
                {
                    endl = Convert.ToDouble(endlTxt.text);
                    l = Convert.ToDouble(lTxt.text);
                    startl = endl - l;
                    startlTxt.text = startl.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // endl edited: l is recomputed as endl - startl without the positive-difference step,
            // so an end below the start gives a negative l here. startl 10 and endl 8 give l -2.
            if(startlTxt.text != "" && endlTxt.text != endl.ToString() && lTxt.text != "")
            {
                if(Double.TryParse(endlTxt.text, out endl) && Double.TryParse(lTxt.text, out l))
                {
                    endl = Convert.ToDouble(endlTxt.text);
                    startl = Convert.ToDouble(startlTxt.text);
                    l = endl - startl;
                    lTxt.text = l.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // l edited: startl is moved to endl - l, keeping endl fixed. endl 13 and l 5 give
            // startl 8.
            if(startlTxt.text != "" && endlTxt.text != "" && lTxt.text != l.ToString())
            {
                if(Double.TryParse(lTxt.text, out l))
                {
                    endl = Convert.ToDouble(endlTxt.text);
                    l = Convert.ToDouble(lTxt.text);
                    startl = endl - l;
                    startlTxt.text = startl.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // startl edited: l is recomputed as the positive difference, as in the first Δl block.
            if(startlTxt.text != startl.ToString() && endlTxt.text != "" && lTxt.text != "")
            {
                if(Double.TryParse(startlTxt.text, out startl))
                {
                    startl = Convert.ToDouble(startlTxt.text);
                    endl = Convert.ToDouble(endlTxt.text);
                    if(endl > startl)
                    {
                        l = endl - startl;
                    }
                    else
                    {
                        l = startl - endl;
                    }
                    lTxt.text = l.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Fупр and k given, l blank: l = Fупр / k, so Fупр 100 and k 50 give l 2. A Δl block
            // above may already have filled lTxt in this press, in which case this test fails.
            if(FупрTxt.text != "" && kTxt.text != "" && lTxt.text == "")
            {
                if(Double.TryParse(FупрTxt.text, out Fупр) && Double.TryParse(kTxt.text, out k))
                {
                    Fупр = Convert.ToDouble(FупрTxt.text);
                    k =Convert.ToDouble(kTxt.text);
                    l = Fупр / k;
                    lTxt.text = l.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // l edited with Fупр and k filled: Fупр = l * k, keeping k. A Δl block that changes l
            // updates lTxt and the cached l together, so this test stays quiet and Fупр is not
            // recomputed from that change.
            if(FупрTxt.text != "" && kTxt.text != "" && lTxt.text != l.ToString())
            {
                if(Double.TryParse(lTxt.text, out l))
                {
                    l = Convert.ToDouble(lTxt.text);
                    k =Convert.ToDouble(kTxt.text);
                    Fупр = l * k;
                    FупрTxt.text = Fупр.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Fупр blank: Fупр = l * k. When startl 10 and endl 12 gave l 2 earlier in this press,
            // k 50 makes Fупр 100.
            if(FупрTxt.text == "" && kTxt.text != "" && lTxt.text != "")
            {
                if(Double.TryParse(kTxt.text, out k) && Double.TryParse(lTxt.text, out l) )
                {
                    l = Convert.ToDouble(lTxt.text);
                    k = Convert.ToDouble(kTxt.text);
                    Fупр = l * k;
                    FупрTxt.text = Fупр.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // Fупр edited: l = Fупр / k, keeping k. The new l goes to lTxt only, and this block
            // does not change startl or endl.
            if(FупрTxt.text != Fупр.ToString() && kTxt.text != "" && lTxt.text != "")
            {
                if(Double.TryParse(FупрTxt.text, out Fупр))
                {
                    Fупр = Convert.ToDouble(FупрTxt.text);
                    k = Convert.ToDouble(kTxt.text);
                    l = Fупр / k;
                    lTxt.text = l.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
            // k blank: k = Fупр / l, so Fупр 100 and l 2 give k 50. An l of 0 gives infinity or
            // NaN.
            if(FупрTxt.text != "" && kTxt.text == "" && lTxt.text != "")
            {
                if(Double.TryParse(FупрTxt.text, out Fупр) && Double.TryParse(lTxt.text, out l))
                {
                    l = Convert.ToDouble(lTxt.text);
                    Fупр = Convert.ToDouble(FупрTxt.text);
                    k = Fупр / l;
                    kTxt.text = k.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }           
            // k edited: Fупр is recomputed from l and the new k, keeping l. l 2 and k 30 give Fупр
            // 60.
            if(FупрTxt.text != "" && kTxt.text != k.ToString() && lTxt.text != "")
            {
                if(Double.TryParse(kTxt.text, out k))
                {
                    l = Convert.ToDouble(lTxt.text);
                    k = Convert.ToDouble(kTxt.text);
                    Fупр = l * k;
                    FупрTxt.text = Fупр.ToString();
                }
                else
                {
                    GameObject panel = Instantiate(IncorrectFormat) as GameObject;
                    panel.transform.SetParent(transform);
                    error = true;
                }
            }
        }

    }
    //Сброс значения
    IEnumerator w()
    {
        // WaitForSeconds counts scaled game time, so the clearing happens 0.1 s of game time after
        // the Reset press, in a later frame. While Time.timeScale is 0 it does not happen at all.
        yield return new WaitForSeconds(0.1f);
        // Every InputField of the class is emptied. With all fields blank, none of the Check
        // blocks finds the filled fields it needs, so a Check right after reset computes nothing.
        speedTxt.text = "";
        distanceTxt.text = "";
        timeTxt.text = "";
        weightTxt.text = "";
        massTxt.text = "";
        gTxt.text = "";
        densityTxt.text = "";
        powerTxt.text = "";
        aTxt.text = "";
        bTxt.text = "";
        cTxt.text = "";
        volumeTxt.text = "";
        FтяжTxt.text = "";
        squareTxt.text = "";
        mass2Txt.text = "";
        weight2Txt.text = "";
        kTxt.text = "";
        lTxt.text = "";
        FупрTxt.text = "";
        startlTxt.text = "";
        endlTxt.text = "";
        // Cached doubles return to 0, so change tests after the reset compare fresh text against
        // "0". density and k are not reset and keep their last values.
        startl = 0;
        endl = 0;
        speed = 0;
        distance = 0;
        weight = 0;
        time = 0;
        mass = 0;
        // g goes back to 10 as in Awake, so the density blocks that find gTxt empty use the same
        // factor as at start.
        g = 10;
        power = 0;
        a = 0;
        b = 0;
        c = 0;
        V = 0;
        Fтяж = 0;
        S = 0;
        l = 0;
        Fупр = 0;
    }
}
