// Stand-in for the Unity engine, not Unity's code: a scene object that holds components and is
// switched on and off.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// An object of the scene. It runs only while it and every parent are active.
    /// </summary>
    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            Attach(new Transform());
            Engine.objects.Add(this);
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>
        /// Switches the object; one that starts to run gets Awake and OnEnable.
        /// </summary>
        public void SetActive(bool value)
        {
            bool was = activeInHierarchy;
            active = value;
            if (!was && activeInHierarchy)
            {
                Engine.Wake(this);
            }
            if (was && !activeInHierarchy)
            {
                Engine.Sleep(this);
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// Adds a component; outside a scene load a running object wakes it at once.
        /// </summary>
        public Component AddComponent(Type type)
        {
            Component added = (Component)Activator.CreateInstance(type);
            Attach(added);
            if (!Engine.loading && activeInHierarchy && added is MonoBehaviour behaviour)
            {
                Engine.Wake(behaviour);
            }
            return added;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }

        /// <summary>
        /// The first active object with the tag, or null.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Engine.objects.Find(item => item.tag == tag && item.activeInHierarchy);
        }

        /// <summary>
        /// The first active object with the name, or null.
        /// </summary>
        public static GameObject Find(string name)
        {
            return Engine.objects.Find(item => item.name == name && item.activeInHierarchy);
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        /// <summary>
        /// Copies this object, its components and its children under the parent.
        /// </summary>
        internal GameObject Clone(Transform parent)
        {
            GameObject copy = new GameObject(name);
            copy.tag = tag;
            copy.active = active;
            copy.transform.SetParent(parent);
            foreach (Component component in components.GetRange(1, components.Count - 1))
            {
                Component twin = (Component)component.Copy();
                if (twin is MonoBehaviour behaviour)
                {
                    behaviour.awake = behaviour.enabled = behaviour.started = false;
                }
                copy.Attach(twin);
            }
            foreach (Transform child in transform)
            {
                child.gameObject.Clone(copy.transform);
            }
            return copy;
        }
    }
}
