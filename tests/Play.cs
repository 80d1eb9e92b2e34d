using System.Globalization;
using System.IO;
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
    static Play()
    {
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
        PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "PhysicsSolverTests", "PlayerPrefs.txt");
        Scenes.Register();
    }

    /// <summary>
    /// Loads the scene through Application.LoadLevel and lets it start; returns its script.
    /// </summary>
    public static T Load<T>(string scene) where T : Component
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Application.LoadLevel(scene);
        Engine.Step();
        Engine.Step();
        Engine.log.Clear();
        return Object.FindObjectOfType<T>();
    }

    /// <summary>
    /// Presses the button and runs half a second.
    /// </summary>
    public static void Press(string button)
    {
        CrossPlatformInputManager.SetButtonDown(button);
        Engine.Run(0.5f);
    }

    /// <summary>
    /// The text box of that name.
    /// </summary>
    public static InputField Box(string name)
    {
        return GameObject.Find(name).GetComponent<InputField>();
    }

    /// <summary>
    /// Types the pairs of box names and texts, presses Check and reads the box.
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
    /// The clip that the object of that name plays.
    /// </summary>
    public static string Clip(string name)
    {
        return GameObject.Find(name).GetComponent<Animation>().playing;
    }
}
