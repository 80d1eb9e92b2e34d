using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the scenes as the example builds them: loads by name, presses, types and runs frames.
/// </summary>
static class Play
{
    /// <summary>
    /// Runs before any test: keeps PlayerPrefs in a file of the tests' own and registers the scenes.
    /// </summary>
    [ModuleInitializer]
    internal static void Start()
    {
        PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "PhysicsSolverTests", "PlayerPrefs.txt");
        Scenes.Register();
    }

    /// <summary>
    /// Loads the scene through Application.LoadLevel and lets it start.
    /// </summary>
    public static void Load(string scene)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Application.LoadLevel(scene);
        Engine.Step();
        Engine.Step();
        Engine.log.Clear();
    }

    /// <summary>
    /// Presses the button and runs half a second.
    /// </summary>
    public static void Press(string button)
    {
        CrossPlatformInputManager.SetButtonDown(button);
        Engine.Run(0.5f);
    }

    public static InputField Box(string name)
    {
        return GameObject.Find(name).GetComponent<InputField>();
    }

    /// <summary>
    /// Types the pairs of box names and texts, presses Check and reads the result box.
    /// </summary>
    public static string Check(string result, params string[] typed)
    {
        for (int i = 0; i < typed.Length; i += 2)
        {
            Box(typed[i]).text = typed[i + 1];
        }
        Press("Check");
        return Box(result).text;
    }

    /// <summary>
    /// Check on a fresh scene; fails on an error panel or a logged exception.
    /// </summary>
    public static string Solve(string scene, string result, params string[] typed)
    {
        Load(scene);
        string text = Check(result, typed);
        Assert.Empty(Engine.log);
        Assert.Null(GameObject.Find("IncorrectFormat(Clone)"));
        return text;
    }

    /// <summary>
    /// Check, then Reset: every box but g is empty, nothing is logged, and the same values give
    /// the same result again.
    /// </summary>
    public static void ResetClears(string scene, string result, params string[] typed)
    {
        string first = Solve(scene, result, typed);
        Press("Reset");
        foreach (GameObject item in Engine.all)
        {
            InputField box = item.GetComponent<InputField>();
            Assert.True(box == null || box.text == "" || item.name == "gTxt", item.name);
        }
        Assert.Empty(Engine.log);
        Assert.Equal(first, Check(result, typed));
        Assert.Empty(Engine.log);
    }

    /// <summary>
    /// The clip that the object of that name plays.
    /// </summary>
    public static string Clip(string name)
    {
        return GameObject.Find(name).GetComponent<Animation>().playing;
    }
}
