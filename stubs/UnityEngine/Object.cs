// Stand-in for the Unity engine: objects, components, behaviours and coroutines as the launcher's
// scripts and the start use them. Unity does not run here.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        // An unassigned reference reads as false, as in if (FPSC).
        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        // Searches this object first, then its children, depth first.
        public T GetComponentInChildren<T>()
        {
            return Find<T>(gameObject);
        }

        static T Find<T>(GameObject go)
        {
            foreach (Component component in go.components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            foreach (GameObject child in go.children)
            {
                T found = Find<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return default;
        }
    }

    public class GameObject : Object
    {
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();
        internal readonly List<GameObject> children = new List<GameObject>();

        public GameObject(string name, GameObject parent = null)
        {
            this.name = name;
            parent?.children.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public Component AddComponent(System.Type type)
        {
            Component component = (Component)System.Activator.CreateInstance(type);
            component.name = name;
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                Scene.behaviours.Add(behaviour);
            }
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }
    }

    public class MonoBehaviour : Component
    {
        // Runs the routine up to its first yield at once; the scene's frames resume it.
        public void StartCoroutine(IEnumerator routine)
        {
            Scene.Run(routine);
        }

        public void StartCoroutine(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            StartCoroutine((IEnumerator)method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null));
        }
    }
}
