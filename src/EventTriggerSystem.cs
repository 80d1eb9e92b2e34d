/*
 * Polls named cross-platform input buttons every frame, and each button does one thing. The
 * settings buttons animate a panel and place a dark or light overlay under spawnPan. Other buttons
 * load scenes by name or open an external URL. The form buttons 7 and 8 set the static Menu.Form
 * and save it in PlayerPrefs under "Form", which is where Menu reads its value at Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class EventTriggerSystem : MonoBehaviour 
{
   
    [Header("GameObjects")]
    public GameObject panSetting;
    public GameObject darkPan;
    public GameObject lightPan;
    public GameObject butMenu;
    public GameObject butBack;
    public Transform spawnPan;
    /// <summary>
    /// Is true after the back button has run and false after the open button or at Start; it
    /// decides whether back must remove the dark overlay.
    /// </summary>
    bool light;

    [Header("Distances")]
    public int start;
    public int end;
    int i = 0;


    //MAIN

    private void Start()
    {
        light = false;
    }

    void Update()
    {
        if (CrossPlatformInputManager.GetButtonDown("panSetting"))
        {
            panSetting.GetComponent<Animation>().Play("Setting");
            // The copy becomes a child of spawnPan and stays until another script or the back
            // button removes it.
            Instantiate(darkPan, spawnPan);
            butMenu.GetComponent<Animation>().Play("SettingButton");
            light = false;
        }

        if (CrossPlatformInputManager.GetButtonDown("panSettingBack"))
        {
            panSetting.GetComponent<Animation>().Play("BackSetting");

            // FindGameObjectWithTag returns a single object, so only one dark overlay is removed
            // per press, even if open was pressed several times.
            if (light == false)
            {
                Destroy(GameObject.FindGameObjectWithTag("darkPan"));
            }

            Instantiate(lightPan, spawnPan);
            butBack.GetComponent<Animation>().Play("SettingButton");
            light = true;
        }

        if (CrossPlatformInputManager.GetButtonDown("ToMainMenu"))
        {
            // LoadLevel takes the scene name, which must be in the build's scene list.
            Application.LoadLevel("MainMenu");
        }

        if (CrossPlatformInputManager.GetButtonDown("ToColor"))
        {
            Application.LoadLevel("Color");
        }

        if (CrossPlatformInputManager.GetButtonDown("To7-1"))
        {
            Application.LoadLevel("7th form - 1st topic");
        }

        if (CrossPlatformInputManager.GetButtonDown("Open"))
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.physicssolver");
        }

        if (CrossPlatformInputManager.GetButtonDown("To7-2"))
        {
                Application.LoadLevel("7th form - 2nd topic");
        }

        if (CrossPlatformInputManager.GetButtonDown("To7-3"))
        {
            Application.LoadLevel("7th form - 3rd topic");
        }

        if (CrossPlatformInputManager.GetButtonDown("To8-1"))
        {
            Application.LoadLevel("8th form - 1st topic");
        }

        if (CrossPlatformInputManager.GetButtonDown("To8-2"))
        {
            Application.LoadLevel("8th form - 2nd topic");
        }

        if (CrossPlatformInputManager.GetButtonDown("To8-3"))
        {
            Application.LoadLevel("8th form - 3rd topic");
        }

        if (CrossPlatformInputManager.GetButtonDown("7"))
        {
            // Menu.Update reads this static on every frame, so the visible form panel changes at
            // once while Menu is in the scene.
            Menu.Form = 7;
            // Saving the value lets Menu.Start bring back the same form after a scene reload or a
            // restart.
            PlayerPrefs.SetInt("Form", Menu.Form);
        }

        if (CrossPlatformInputManager.GetButtonDown("8"))
        {
            Menu.Form = 8;
            PlayerPrefs.SetInt("Form", Menu.Form);
        }

    }
}
