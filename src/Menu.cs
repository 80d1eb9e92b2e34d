/*
 * Shows the panel for form 7 or 8 and sets the matching headline. The static Form is filled from
 * PlayerPrefs at Start, can be changed by other scripts, and Update applies it again every frame.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.UI;


public class Menu : MonoBehaviour
{
    [Header("Forms")]
    public GameObject seven;
    public GameObject eight;

    [Header("Other")]
    public Text Headline;

    public static int Form;

    private void Start()
    {

        // GetInt gives 0 for a missing key, and for 0 Update changes nothing.
        Form = PlayerPrefs.GetInt("Form");

    }

    private void Update()
    {
        if (Form == 7)
        {

            seven.SetActive(true);
            eight.SetActive(false);

            Headline.text = "7 класс";

        }

        if (Form == 8)
        {

            seven.SetActive(false);
            eight.SetActive(true);

            Headline.text = "8 класс";

        }
        
    }
    
}
