/*
 * Drives the menus and topic scenes from standard input, one command per line, and prints the
 * resulting state after each command. Main registers the scene builders and asks for the main
 * menu. Each command then lets half a second of game time run so the scripts can react. Show
 * prints each object of the current scene that has visible text, a playing clip, an off or nested
 * state, or a tint.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

/// <summary>
/// Plays the Unity player's part: loads the main menu, turns typed lines into taps and prints
/// what the screen shows.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Scenes.Register();
        // This only marks the level as pending, so nothing exists until the first frame of the
        // next Run loads it.
        Application.LoadLevel("MainMenu");
        Engine.Run(0.5f);
        Show();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Splitting at most once keeps spaces in the argument, so "type Speed 12 m" gives the
            // command "type" and the argument "Speed 12 m".
            string[] words = line.Trim().Split(' ', 2);
            string rest = words.Length > 1 ? words[1] : "";
            if (words[0] == "press")
            {
                // The press is due for the next frame only, so the Run below is what lets scripts
                // see it.
                CrossPlatformInputManager.SetButtonDown(rest);
            }
            else if (words[0] == "type")
            {
                string[] field = rest.Split(' ', 2);
                // Find skips inactive objects, so a hidden text box reads as missing.
                GameObject box = GameObject.Find(field[0]);
                if (box != null && box.GetComponent<InputField>() != null)
                {
                    box.GetComponent<InputField>().text = field.Length > 1 ? field[1] : "";
                }
                else
                {
                    Console.WriteLine("no text box " + field[0]);
                }
            }
            else if (words[0] == "click")
            {
                GameObject target = GameObject.Find(rest);
                if (target != null)
                {
                    Engine.Click(target);
                }
                else
                {
                    Console.WriteLine("no object " + rest);
                }
            }
            else if (words[0] == "wait")
            {
                // Invariant culture makes "1.5" parse the same on every machine.
                Engine.Run(float.Parse(rest, CultureInfo.InvariantCulture));
            }
            else
            {
                Console.WriteLine("commands: press NAME, type FIELD TEXT, click NAME, wait SECONDS");
            }
            // At 0.02 seconds per frame this is about 25 frames.
            Engine.Run(0.5f);
            Show();
        }
    }

    /// <summary>
    /// Prints the scene's name, its texts, playing clips, inactive objects, objects under others,
    /// tints and an opened address.
    /// </summary>
    static void Show()
    {
        Console.WriteLine("== " + SceneManager.GetActiveScene().name);
        foreach (GameObject item in Engine.all)
        {
            Text text = item.GetComponent<Text>();
            Animation animation = item.GetComponent<Animation>();
            Image image = item.GetComponent<Image>();
            if (text != null && text.text != "")
            {
                Console.WriteLine(item.name + ": " + text.text);
            }
            if (animation != null && animation.playing != null)
            {
                Console.WriteLine(item.name + " plays " + animation.playing);
            }
            if (!item.activeSelf)
            {
                Console.WriteLine(item.name + " is inactive");
            }
            else if (item.transform.parent != null && item.activeInHierarchy)
            {
                Console.WriteLine(item.name + " is under " + item.transform.parent.gameObject.name);
            }
            if (image != null && image.color.ToString() != new UnityEngine.Color(1, 1, 1, 1).ToString())
            {
                Console.WriteLine(item.name + " is tinted " + image.color);
            }
        }
        // Nothing shown clears this, so an opened address is printed again on every later screen.
        if (Engine.openedURL != null)
        {
            Console.WriteLine("opened " + Engine.openedURL);
        }
    }
}
