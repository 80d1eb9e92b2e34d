// A small working replacement for the Standard Assets CrossPlatformInputManager, not its code:
// named virtual buttons that the on-screen touch buttons press.
using System.Collections.Generic;
using UnityEngine;

namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        /// <summary>
        /// The frame in which each button reads as pressed.
        /// </summary>
        static readonly Dictionary<string, int> pressed = new Dictionary<string, int>();

        /// <summary>
        /// True during the one frame after SetButtonDown(name).
        /// </summary>
        public static bool GetButtonDown(string name)
        {
            int frame;
            return pressed.TryGetValue(name, out frame) && frame == Engine.frame;
        }

        /// <summary>
        /// Presses the button; a touch button calls it when it goes down.
        /// </summary>
        public static void SetButtonDown(string name)
        {
            pressed[name] = Engine.frame + 1;
        }
    }
}
