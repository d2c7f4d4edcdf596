// Stand-in for the Unity engine (UnityEngine.dll): the object model that the game's scripts use,
// with only the members that they call. What a person would see writes one line through Engine.Log.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>False for null and for an object destroyed or dropped with its scene.</summary>
        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null) && !o.destroyed;
        }

        /// <summary>The first component of type T (subclasses included) on an active object.</summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject g in Engine.Objects)
                foreach (Component c in g.components)
                    if (c is T) return (T)(Object)c;
            return null;
        }

        /// <summary>The object is gone at the end of the frame.</summary>
        public static void Destroy(Object o)
        {
            Engine.doomed.Add(o);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        bool active = true;
        internal readonly List<Component> components = new List<Component>();
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.scene.Add(this);
        }

        public bool activeSelf { get { return active; } }

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            Engine.Log(name + (value ? " on" : " off"));
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T) return (T)(object)c;
            return default(T);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.name = name;
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        /// <summary>The first active object of that name, or null.</summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject g in Engine.Objects)
                if (g.name == name) return g;
            return null;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> found = new List<GameObject>();
            foreach (GameObject g in Engine.Objects)
                if (g.tag == tag) found.Add(g);
            return found.ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class Behaviour : Component
    {
        bool on = true;

        public bool enabled
        {
            get { return on; }
            set
            {
                if (on == value) return;
                on = value;
                Engine.Log(GetType().Name + " on " + name + (value ? " enabled" : " disabled"));
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public static void print(object message)
        {
            Engine.Log("print " + message);
        }

        /// <summary>Runs the routine at once up to its first yield; the frame loop moves it on.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.StartCoroutine(this, routine);
        }

        /// <summary>Starts the script's method of that name, private ones too.</summary>
        public void StartCoroutine(string methodName)
        {
            Engine.StartCoroutine(this, (IEnumerator)Engine.Call(this, methodName));
        }
    }
}
