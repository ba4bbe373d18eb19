// Stand-in for Unity's GameObject: a named object with a Transform and a list of components.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        public Transform transform;
        internal List<Component> components = new List<Component>();
        internal bool keep;

        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            // The Transform is kept outside components, so GetComponent<Transform>() gives null in
            // this stub, unlike Unity, which returns the Transform.
            transform = new Transform { gameObject = this };
            Frames.Objects.Add(this);
        }

        /// <summary>
        /// Adds the component and, for a MonoBehaviour, runs its Awake at once.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour)
            {
                Frames.Call(component, "Awake");
            }
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T found && found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        internal override void Kill()
        {
            base.Kill();
            transform.Kill();
            components.ForEach(c => c.Kill());
            Frames.Objects.Remove(this);
        }
    }
}
