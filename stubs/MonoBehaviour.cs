// Stand-in for the Unity engine, not Unity's code: scripts, whose message methods the engine
// finds by name, and their coroutines.
using System.Collections;

namespace UnityEngine
{
    /// <summary>
    /// Base of the scripts. Awake, OnEnable, Start, Update and OnMouseDown are called by name.
    /// </summary>
    public class MonoBehaviour : Component
    {
        internal bool awake;
        internal bool enabled;
        internal bool started;

        /// <summary>
        /// Runs the routine to its first yield; the engine resumes it later.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Resume(new Engine.Routine { owner = this, body = routine });
        }

        public static void print(object message)
        {
            Engine.Log(message.ToString());
        }
    }

    /// <summary>
    /// A coroutine that yields this resumes after that much game time.
    /// </summary>
    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
