/*
 * Runs the menu, settings, navigation, theme, error panel, unit labels and touch rig through the
 * scenes. Each test loads a scene with Play.Load and then presses buttons, clicks objects or runs
 * frames. It reads back animation clip names, active objects, PlayerPrefs values and the active
 * scene. Spawned objects are counted by their "(Clone)" names, and timed behaviour, such as a
 * panel removing itself, is checked by running the engine for set numbers of seconds.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;
using static Play;

/// <summary>
/// The menu, settings, navigation, theme, error panel, unit labels and touch controls, through
/// the scenes.
/// </summary>
public class SceneTests
{
    /// <summary>
    /// Counts only active objects with exactly this name, so a destroyed or inactive clone no
    /// longer counts.
    /// </summary>
    static int Count(string name)
    {
        return Engine.all.Count(item => item.name == name && item.activeInHierarchy);
    }

    [Fact]
    public void GradeIsShownSavedAndBackOnTheNextStart()
    {
        // Deleting the prefs file and zeroing the static Form gives a first start, on which the
        // headline is empty.
        File.Delete(PlayerPrefs.path);
        Menu.Form = 0;
        Load("MainMenu");
        Assert.Equal("", GameObject.Find("Headline").GetComponent<UnityEngine.UI.Text>().text);
        Press("8");
        Menu menu = UnityEngine.Object.FindObjectOfType<Menu>();
        Assert.Equal("8 класс", menu.Headline.text);
        Assert.True(menu.eight.activeSelf);
        Assert.False(menu.seven.activeSelf);
        Assert.Equal(8, PlayerPrefs.GetInt("Form"));
        // Only the static Form is zeroed before the reload, so the headline shown afterwards comes
        // from the "Form" value in PlayerPrefs.
        Menu.Form = 0;
        Load("MainMenu");
        Assert.Equal("8 класс", UnityEngine.Object.FindObjectOfType<Menu>().Headline.text);
        Press("7");
        Assert.Equal("7 класс", UnityEngine.Object.FindObjectOfType<Menu>().Headline.text);
    }

    [Fact]
    public void SettingsPanelOpensAndCloses()
    {
        Load("MainMenu");
        // Opening settings plays a clip on both the panel and the menu button and spawns one dark
        // overlay under spawnPan.
        Press("panSetting");
        Assert.Equal("Setting", Clip("panSetting"));
        Assert.Equal("SettingButton", Clip("butMenu"));
        GameObject dark = GameObject.FindGameObjectWithTag("darkPan");
        Assert.Equal("spawnPan", dark.transform.parent.gameObject.name);
        Assert.Equal(1, Count("darkPan(Clone)"));
        // Going back replaces the dark overlay with a light one, which removes itself within one
        // second.
        Press("panSettingBack");
        Assert.Equal("BackSetting", Clip("panSetting"));
        Assert.Equal("SettingButton", Clip("butBack"));
        Assert.Equal(0, Count("darkPan(Clone)"));
        Assert.Equal(1, Count("lightPan(Clone)"));
        Engine.Run(1);
        Assert.Equal(0, Count("lightPan(Clone)"));
        // Clicking the object named Setting plays the same panel clip that the settings button
        // plays.
        Engine.Click(GameObject.Find("Setting"));
        Assert.Equal("SettingButton", Clip("Setting"));
        Assert.Equal("Setting", Clip("panSetting"));
        Engine.Click(GameObject.Find("MainMenu"));
        Assert.Equal("MainMenu", Clip("panSetting"));
    }

    [Fact]
    public void ButtonsLoadTheirScenesAndOpenTheStore()
    {
        Load("MainMenu");
        // Each row lists a button, the scene it loads, and the script type that must sit on an
        // object of that same name in the new scene.
        string[,] links =
        {
            { "To7-1", "7th form - 1st topic", "Seven_one" },
            { "To7-2", "7th form - 2nd topic", "Seven_two" },
            { "To7-3", "7th form - 3rd topic", "Seven_three" },
            { "To8-1", "8th form - 1st topic", "Eight_one" },
            { "To8-2", "8th form - 2nd topic", "Eight_two" },
            { "To8-3", "8th form - 3rd topic", "Eight_three" },
            { "ToColor", "Color", "SelectColor" },
            { "ToMainMenu", "MainMenu", "Menu" },
        };
        // Each press is made in the scene the previous press loaded, so the rows form a chain that
        // ends back at the menu, where Open is pressed.
        for (int i = 0; i < links.GetLength(0); i++)
        {
            Press(links[i, 0]);
            Assert.Equal(links[i, 1], SceneManager.GetActiveScene().name);
            // The type is looked up by name in the assembly that holds Menu, so renaming a script
            // class makes this fail.
            Type script = typeof(Menu).Assembly.GetType(links[i, 2]);
            Assert.NotNull(GameObject.Find(links[i, 2]).GetComponent(script));
        }
        // The address Open hands over is read from Engine.openedURL, and the whole string must
        // match.
        Press("Open");
        Assert.Equal("https://play.google.com/store/apps/details?id=com.example.physicssolver", Engine.openedURL);
    }

    [Fact]
    public void ColourThemeIsSavedAndTintsTheImages()
    {
        Load("Color");
        // Choosing green stores 2 under "color" and stays in the Color scene.
        Press("green");
        Assert.Equal(2, PlayerPrefs.GetInt("color"));
        Assert.Equal("Color", SceneManager.GetActiveScene().name);
        Load("MainMenu");
        // The first Image found in the reloaded menu carries the tint. The channels are compared
        // as one array, so a failure shows all four.
        UnityEngine.Color tint = UnityEngine.Object.FindObjectOfType<UnityEngine.UI.Image>().color;
        Assert.Equal(new[] { 64 / 255f, 160 / 255f, 96 / 255f, 1 }, new[] { tint.r, tint.g, tint.b, tint.a });
    }

    [Fact]
    public void BadTextSpawnsThePanelThatPlaysAndGoes()
    {
        // Each case gives a scene and then box and text pairs, one of them unparsable; the cases
        // cover every topic scene.
        string[][] cases =
        {
            new[] { "7th form - 1st topic", "speedTxt", "abc", "distanceTxt", "100" },
            new[] { "7th form - 2nd topic", "aTxt", "abc", "bTxt", "3", "cTxt", "4", "FTxt", "12" },
            new[] { "7th form - 3rd topic", "speedTxt", "abc", "distanceTxt", "100" },
            new[] { "7th form - 3rd topic", "speedTxt", "20", "distanceTxt", "abc" },
            new[] { "8th form - 1st topic", "Q1Txt", "abc", "Q2Txt", "300" },
            new[] { "8th form - 1st topic", "QkTxt", "abc" },
            new[] { "8th form - 2nd topic", "ITxt", "abc", "qTxt", "10" },
            new[] { "8th form - 3rd topic", "sin1Txt", "abc", "sin2Txt", "0.5" },
        };
        foreach (string[] typed in cases)
        {
            Load(typed[0]);
            for (int i = 1; i < typed.Length; i += 2)
            {
                Box(typed[i]).text = typed[i + 1];
            }
            CrossPlatformInputManager.SetButtonDown("Check");
            // One frame after Check, the panel exists under the object named transform, and one of
            // the three static error flags is set, in the 8th form scenes too.
            Engine.Step();
            GameObject panel = GameObject.Find("IncorrectFormat(Clone)");
            Assert.Equal("transform", panel.transform.parent.gameObject.name);
            Assert.True(Seven_one.error || Seven_two.error || Seven_three.error, typed[0]);
            // On the next frame the panel plays Dissapear and the flags are cleared, so they stay
            // set for a single frame.
            Engine.Step();
            Assert.Equal("Dissapear", panel.GetComponent<Animation>().playing);
            Assert.False(Seven_one.error || Seven_two.error || Seven_three.error, typed[0]);
            // The panel is still there after one second and gone after two.
            Engine.Run(1);
            Assert.NotNull(GameObject.Find("IncorrectFormat(Clone)"));
            Engine.Run(1);
            Assert.Null(GameObject.Find("IncorrectFormat(Clone)"));
        }
    }

    [Fact]
    public void UnitLabelAppearsOnCheckAndGoesOnReset()
    {
        Load("7th form - 1st topic");
        Check("timeTxt", "speedTxt", "20", "distanceTxt", "100");
        // Only the result box's unit label animates; the label of a box that was not touched has
        // no clip.
        Assert.Equal("unit", Clip("timeTxt unit"));
        Assert.Null(Clip("weightTxt unit"));
        Press("Reset");
        // Reset plays reverse on the label that was shown.
        Assert.Equal("reverse", Clip("timeTxt unit"));
    }

    [Fact]
    public void ControlRigTurnsOnItsButtonsAndAddsOneEventSystem()
    {
        Load("MainMenu");
        GameObject rig = GameObject.Find("MobileControlRig");
        Assert.True(GameObject.Find("Buttons").activeInHierarchy);
        // The rig leaves exactly one EventSystem in the scene, carrying a StandaloneInputModule.
        Assert.Equal(1, Engine.all.Count(item => item.GetComponent<EventSystem>() != null));
        Assert.NotNull(GameObject.Find("EventSystem").GetComponent<StandaloneInputModule>());
        // A second rig still turns its own Buttons on but adds no second EventSystem.
        UnityEngine.Object.Instantiate(rig);
        Engine.Run(0.1f);
        Assert.Equal(2, Count("Buttons"));
        Assert.Equal(1, Engine.all.Count(item => item.GetComponent<EventSystem>() != null));
    }
}
