// Stand-in for the Unity engine, not Unity's code: the UI components that the scripts read and
// write, and the event system that touch controls need.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    /// <summary>
    /// A text box; its textComponent shows the same text.
    /// </summary>
    public class InputField : Component
    {
        public Text textComponent;
        string value = "";

        public string text
        {
            get { return value; }
            set
            {
                this.value = value;
                if (textComponent != null)
                {
                    textComponent.text = value;
                }
            }
        }
    }

    /// <summary>
    /// A picture tinted with its colour, white until set.
    /// </summary>
    public class Image : Component
    {
        public Color color = new Color(1, 1, 1, 1);
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : Component
    {
    }

    public class StandaloneInputModule : Component
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene()
        {
            return new Scene { name = Engine.scene };
        }
    }
}
