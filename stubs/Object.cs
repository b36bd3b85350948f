// Stand-in for the Unity engine's scene objects: Object, GameObject, Component and Transform.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Set by DontDestroyOnLoad; there is only one scene, so nothing is ever unloaded.
        /// </summary>
        public bool kept { get; private set; }

        /// <summary>
        /// Clones the original's GameObject with all its components under the parent, and returns
        /// the clone's component of the original's type.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Component
        {
            var clone = new GameObject(original.gameObject.name + "(Clone)");
            clone.transform.parent = parent;
            clone.transform.localPosition = original.transform.localPosition;
            clone.transform.localScale = original.transform.localScale;
            foreach (var component in original.gameObject.components.Where(c => !(c is Transform)))
            {
                clone.Add((Component)component.MemberwiseClone());
            }
            return clone.GetComponent<T>();
        }

        public static void DontDestroyOnLoad(Object target)
        {
            target.kept = true;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)Add(new Transform());
            PlayerLoop.objects.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            return Add((Component)Activator.CreateInstance(type));
        }

        /// <summary>
        /// Attaches the component; a script gets its Awake at once, as the engine does.
        /// </summary>
        internal Component Add(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour script)
            {
                PlayerLoop.Call(script, "Awake");
            }
            return component;
        }

        public static GameObject Find(string name)
        {
            return PlayerLoop.objects.Find(o => o.name == name);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Transform parent;

        public void Translate(Vector3 translation)
        {
            localPosition = new Vector3(localPosition.x + translation.x, localPosition.y + translation.y, localPosition.z + translation.z);
        }
    }
}
