// Stand-in for the Unity player loop, not Unity's code: the host registers scenes, loads one,
// steps frames and clicks objects; the stand-in keeps the scene, the game time and the log.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The scene that runs and the frames that drive it.
    /// </summary>
    public static class Engine
    {
        /// <summary>
        /// Game time that one frame takes.
        /// </summary>
        const float frameTime = 0.02f;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static bool loading;
        internal static int frame;
        internal static string pendingLevel;
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<GameObject> doomed = new List<GameObject>();
        static float time;

        /// <summary>
        /// Every line logged, as Unity's console shows it.
        /// </summary>
        public static readonly List<string> log = new List<string>();

        /// <summary>
        /// The name of the loaded scene.
        /// </summary>
        public static string scene { get; private set; }

        /// <summary>
        /// The last address that Application.OpenURL opened.
        /// </summary>
        public static string openedURL { get; internal set; }

        /// <summary>
        /// Every object of the scene, children included.
        /// </summary>
        public static IReadOnlyList<GameObject> all
        {
            get { return objects; }
        }

        /// <summary>
        /// Registers a scene under a name, as the build settings list it.
        /// </summary>
        public static void Register(string name, Action build)
        {
            scenes[name] = build;
        }

        /// <summary>
        /// Replaces the scene with the one registered under the name, then wakes its objects.
        /// </summary>
        public static void Load(string name)
        {
            if (!scenes.ContainsKey(name))
            {
                Log("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
                return;
            }
            foreach (GameObject item in objects)
            {
                Sleep(item);
            }
            objects.Clear();
            routines.Clear();
            doomed.Clear();
            scene = name;
            loading = true;
            scenes[name]();
            loading = false;
            foreach (GameObject item in objects.ToArray())
            {
                if (item.transform.parent == null && item.activeInHierarchy)
                {
                    Wake(item);
                }
            }
        }

        /// <summary>
        /// One frame: Starts, Updates, coroutines, destroys and a pending level load.
        /// </summary>
        public static void Step()
        {
            frame++;
            List<MonoBehaviour> running = new List<MonoBehaviour>();
            foreach (GameObject item in objects.ToArray())
            {
                foreach (Component component in item.components)
                {
                    if (component is MonoBehaviour behaviour && behaviour.enabled)
                    {
                        running.Add(behaviour);
                    }
                }
            }
            foreach (MonoBehaviour behaviour in running)
            {
                if (!behaviour.started && behaviour.enabled)
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in running)
            {
                if (behaviour.enabled)
                {
                    Send(behaviour, "Update");
                }
            }
            foreach (Routine routine in routines.ToArray())
            {
                if (!routine.owner.enabled)
                {
                    routines.Remove(routine);
                }
                else if (time >= routine.resumeAt)
                {
                    routines.Remove(routine);
                    Resume(routine);
                }
            }
            foreach (GameObject item in doomed.ToArray())
            {
                Sleep(item);
                item.transform.SetParent(null);
                Forget(item);
            }
            doomed.Clear();
            if (pendingLevel != null)
            {
                string name = pendingLevel;
                pendingLevel = null;
                Load(name);
            }
            time += frameTime;
        }

        /// <summary>
        /// Runs frames for that much game time.
        /// </summary>
        public static void Run(float seconds)
        {
            for (float passed = 0; passed < seconds; passed += frameTime)
            {
                Step();
            }
        }

        /// <summary>
        /// Clicks the object: its scripts get OnMouseDown.
        /// </summary>
        public static void Click(GameObject target)
        {
            foreach (Component component in target.components.ToArray())
            {
                if (component is MonoBehaviour behaviour && behaviour.enabled)
                {
                    Send(behaviour, "OnMouseDown");
                }
            }
        }

        internal static void Log(string line)
        {
            log.Add(line);
            Console.WriteLine("log: " + line);
        }

        /// <summary>
        /// Awake and OnEnable for the running scripts of the object and its children.
        /// </summary>
        internal static void Wake(GameObject item)
        {
            foreach (Component component in item.components.ToArray())
            {
                if (component is MonoBehaviour behaviour)
                {
                    Wake(behaviour);
                }
            }
            foreach (Transform child in item.transform)
            {
                if (child.gameObject.activeSelf)
                {
                    Wake(child.gameObject);
                }
            }
        }

        internal static void Wake(MonoBehaviour behaviour)
        {
            if (!behaviour.awake)
            {
                behaviour.awake = true;
                Send(behaviour, "Awake");
            }
            if (!behaviour.enabled && behaviour.gameObject.activeInHierarchy)
            {
                behaviour.enabled = true;
                Send(behaviour, "OnEnable");
            }
        }

        /// <summary>
        /// Stops the scripts of the object and its children.
        /// </summary>
        internal static void Sleep(GameObject item)
        {
            foreach (Component component in item.components)
            {
                if (component is MonoBehaviour behaviour)
                {
                    behaviour.enabled = false;
                }
            }
            foreach (Transform child in item.transform)
            {
                Sleep(child.gameObject);
            }
        }

        internal static void Doom(GameObject item)
        {
            doomed.Add(item);
        }

        static void Forget(GameObject item)
        {
            objects.Remove(item);
            foreach (Transform child in item.transform)
            {
                Forget(child.gameObject);
            }
        }

        /// <summary>
        /// Calls the message method of that name, private ones too; an exception is logged.
        /// </summary>
        static void Send(MonoBehaviour behaviour, string message)
        {
            for (Type type = behaviour.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(behaviour, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        LogException(e.InnerException);
                    }
                    return;
                }
            }
        }

        static void LogException(Exception e)
        {
            Log(e.GetType().Name + ": " + e.Message);
        }

        /// <summary>
        /// Runs a coroutine to its next yield.
        /// </summary>
        internal static void Resume(Routine routine)
        {
            try
            {
                if (routine.body.MoveNext())
                {
                    WaitForSeconds wait = routine.body.Current as WaitForSeconds;
                    routine.resumeAt = time + (wait == null ? 0 : wait.seconds);
                    routines.Add(routine);
                }
            }
            catch (Exception e)
            {
                LogException(e);
            }
        }

        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public float resumeAt;
        }
    }
}
