// Stand-in for the Unity engine, not Unity's code: the base of scene objects, with Instantiate,
// Destroy and FindObjectOfType.
namespace UnityEngine
{
    /// <summary>
    /// Base of GameObject and Component.
    /// </summary>
    public class Object
    {
        public string name;

        /// <summary>
        /// Clones the object with its components, their field values and its children.
        /// </summary>
        public static GameObject Instantiate(GameObject original)
        {
            return Instantiate(original, null);
        }

        /// <summary>
        /// Clones the object under the given parent.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            GameObject copy = original.Clone(parent);
            copy.name = original.name + "(Clone)";
            if (copy.activeInHierarchy)
            {
                Engine.Wake(copy);
            }
            return copy;
        }

        /// <summary>
        /// Removes the object and its children at the end of the frame.
        /// </summary>
        public static void Destroy(GameObject target)
        {
            if (target != null)
            {
                Engine.Doom(target);
            }
        }

        /// <summary>
        /// The first component of the type on an active object of the scene, or null.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Component
        {
            foreach (GameObject item in Engine.objects)
            {
                T found = item.GetComponent<T>();
                if (found != null && item.activeInHierarchy)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// A field by field copy, made for Instantiate.
        /// </summary>
        internal Object Copy()
        {
            return (Object)MemberwiseClone();
        }
    }
}
