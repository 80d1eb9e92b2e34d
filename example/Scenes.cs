using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

/// <summary>
/// Builds the scenes as the editor lays them out and registers them under the names that the
/// scripts load.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// The scene's objects by the name of the field that refers to them.
    /// </summary>
    static readonly Dictionary<string, GameObject> parts = new Dictionary<string, GameObject>();
    static GameObject prefabs;

    public static void Register()
    {
        Engine.Register("MainMenu", () =>
        {
            Common();
            Script(typeof(Menu));
            Script(typeof(MainMenu)).gameObject.AddComponent<Animation>();
            Script(typeof(Setting)).gameObject.AddComponent<Animation>();
        });
        Engine.Register("Color", () =>
        {
            Common();
            Script(typeof(SelectColor));
        });
        Engine.Register("7th form - 1st topic", () => Topic(typeof(Seven_one)));
        Engine.Register("7th form - 2nd topic", () => Topic(typeof(Seven_two)));
        Engine.Register("7th form - 3rd topic", () => Topic(typeof(Seven_three)));
        Engine.Register("8th form - 1st topic", () => Topic(typeof(Eight_one)));
        Engine.Register("8th form - 2nd topic", () => Topic(typeof(Eight_two)));
        Engine.Register("8th form - 3rd topic", () => Topic(typeof(Eight_three)));
    }

    /// <summary>
    /// What every scene has: the button handler, the themed background and the touch controls.
    /// </summary>
    static void Common()
    {
        parts.Clear();
        prefabs = new GameObject("Prefabs");
        prefabs.SetActive(false);
        Prefab("darkPan").tag = "darkPan";
        Prefab("lightPan").AddComponent<Destroy>().time = 1;
        Script(typeof(EventTriggerSystem));

        GameObject background = new GameObject("Background");
        background.AddComponent<Image>();
        Color theme = background.AddComponent<Color>();
        theme.Purple = new Vector4(128, 64, 192, 255);
        theme.Green = new Vector4(64, 160, 96, 255);
        theme.Blue = new Vector4(48, 96, 224, 255);

        GameObject rig = new GameObject("MobileControlRig");
        rig.AddComponent<MobileControlRig>();
        GameObject buttons = new GameObject("Buttons");
        buttons.transform.SetParent(rig.transform);
        buttons.SetActive(false);
    }

    /// <summary>
    /// A topic scene: its calculator, the error panel and a unit label for every text box.
    /// </summary>
    static void Topic(Type calculator)
    {
        Common();
        GameObject panel = Prefab("IncorrectFormat");
        panel.AddComponent<StartAnimationError>();
        panel.AddComponent<Destroy>().time = 1.5f;
        Component script = Script(calculator);
        foreach (FieldInfo field in calculator.GetFields())
        {
            if (field.FieldType == typeof(InputField))
            {
                GameObject unit = new GameObject(field.Name + " unit");
                unit.AddComponent<Animation>();
                AppearText label = unit.AddComponent<AppearText>();
                label.text = ((InputField)field.GetValue(script)).textComponent;
                label.unit = unit;
            }
        }
    }

    /// <summary>
    /// An object named after the script, with the script's reference fields filled.
    /// </summary>
    static Component Script(Type type)
    {
        Component script = new GameObject(type.Name).AddComponent(type);
        foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType))
            {
                field.SetValue(script, Part(field.Name, field.FieldType));
            }
        }
        return script;
    }

    /// <summary>
    /// The object for a field name, made on first use: it carries an Animation, and a text box
    /// or a text where the field's type asks for one.
    /// </summary>
    static UnityEngine.Object Part(string name, Type type)
    {
        GameObject part;
        if (!parts.TryGetValue(name, out part))
        {
            part = new GameObject(name);
            part.AddComponent<Animation>();
            parts[name] = part;
        }
        if (type == typeof(InputField) && part.GetComponent<InputField>() == null)
        {
            part.AddComponent<InputField>().textComponent = part.AddComponent<Text>();
        }
        if (type == typeof(Text) && part.GetComponent<Text>() == null)
        {
            part.AddComponent<Text>();
        }
        return type == typeof(GameObject) ? part : part.GetComponent(type);
    }

    /// <summary>
    /// An object under the inactive holder, so only its clones run.
    /// </summary>
    static GameObject Prefab(string name)
    {
        GameObject prefab = new GameObject(name);
        prefab.AddComponent<Animation>();
        prefab.transform.SetParent(prefabs.transform);
        parts[name] = prefab;
        return prefab;
    }
}
