// A plain stand-in for the Unity engine, not Unity: what the scripts and example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private bool _destroyed;

        public string name { get; set; }

        public static implicit operator bool(Object target) => target?._destroyed == false;

        // No scenes unload here.
        public static void DontDestroyOnLoad(Object target)
        {
        }

        /// <summary>
        /// This only sets a flag, so the component stays in its object's list, where Unity removes
        /// it.
        /// </summary>
        public static void DestroyImmediate(Object target) => target._destroyed = true;
    }

    public class GameObject : Object
    {
        internal readonly List<MonoBehaviour> _components = new List<MonoBehaviour>();

        public GameObject(string name) => this.name = name;

        public bool activeSelf { get; private set; } = true;

        public T AddComponent<T>() where T : MonoBehaviour
        {
            var component = Activator.CreateInstance<T>();
            component.gameObject = this;
            _components.Add(component);
            if (activeSelf)
            {
                component.Enable();
            }
            return component;
        }

        public void SetActive(bool value)
        {
            var activated = value && !activeSelf;
            activeSelf = value;
            if (activated)
            {
                _components.ForEach(component => component.Enable());
            }
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() => gameObject._components.OfType<T>().FirstOrDefault();

        // Unity calls the script's private OnEnable.
        internal void Enable() => GetType().GetMethod("OnEnable", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class SerializeField : Attribute
    {
    }

    public class RequireComponent : Attribute
    {
        /// <summary>
        /// The type is ignored here, while Unity adds the required component along with the script.
        /// </summary>
        public RequireComponent(Type requiredComponent)
        {
        }
    }

    public class RectOffset
    {
    }
}

namespace UnityEngine.UI
{
    public class LayoutGroup : MonoBehaviour
    {
        public RectOffset padding { get; set; } = new RectOffset();
    }
}
