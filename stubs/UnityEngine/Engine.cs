// Stand-in for the Unity engine's frame loop. Not a Unity API: the player and the tests drive it.
// A scene load makes the scene's objects through the builder that Start is handed and calls Awake
// on the scripts of active objects; each frame then calls Start once before a script's first
// Update, Update on enabled scripts of active objects, and moves the coroutines on. Destroy and
// LoadLevel take effect at the end of the frame. Frames advance game time, not the wall clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Length of one frame in seconds (an exact binary fraction, so waits end on time).</summary>
        public const float FrameTime = 1f / 64;

        /// <summary>Where the lines of what a person would see or hear go.</summary>
        public static Action<string> Output = Console.WriteLine;

        /// <summary>True once the game has called Application.Quit.</summary>
        public static bool quit;

        internal static List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Object> doomed = new List<Object>();
        internal static string[] buildOrder;
        internal static int loadedLevel, pendingLevel = -1;
        internal static KeyCode? pressed;
        static Action<string> builder;
        static bool building;
        static double now;
        static int frame;
        static readonly List<Routine> routines = new List<Routine>();

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public double until;
            public int frame;
        }

        /// <summary>Starts a new run: empty PlayerPrefs, normal time, then loads the first scene.</summary>
        public static void Start(string[] scenes, Action<string> build)
        {
            buildOrder = scenes;
            builder = build;
            PlayerPrefs.values.Clear();
            Time.scale = 1;
            RenderSettings.sky = null;
            quit = false;
            pressed = null;
            doomed.Clear();
            Load(0);
        }

        /// <summary>The active objects of the current scene.</summary>
        public static IEnumerable<GameObject> Objects
        {
            get
            {
                foreach (GameObject g in scene.ToArray())
                    if (g.activeSelf && g) yield return g;
            }
        }

        /// <summary>The scripts on the active objects of the current scene.</summary>
        public static List<MonoBehaviour> Scripts()
        {
            List<MonoBehaviour> scripts = new List<MonoBehaviour>();
            foreach (GameObject g in Objects)
                foreach (Component c in g.components)
                    if (c is MonoBehaviour) scripts.Add((MonoBehaviour)c);
            return scripts;
        }

        /// <summary>The name of the scene now loaded.</summary>
        public static string SceneName { get { return buildOrder[loadedLevel]; } }

        /// <summary>Presses a key for the next frame.</summary>
        public static void Press(KeyCode key)
        {
            pressed = key;
        }

        /// <summary>Runs frames for that much time at the frame rate, or until the game quits.</summary>
        public static void Run(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / FrameTime));
            for (int n = 0; n < frames && !quit; n++)
                Frame();
        }

        /// <summary>
        /// Runs one frame. input, if given, runs after the Start calls and before Update, where
        /// the engine handles the frame's taps.
        /// </summary>
        public static void Frame(Action input = null)
        {
            Time.deltaTime = FrameTime * Time.timeScale;
            List<MonoBehaviour> scripts = Scripts();
            foreach (MonoBehaviour s in scripts)
                Awake(s);
            foreach (MonoBehaviour s in scripts)
                if (s && s.enabled && !s.started)
                {
                    s.started = true;
                    Call(s, "Start");
                }
            if (input != null)
                input();
            foreach (MonoBehaviour s in scripts)
                if (s && s.enabled && s.started && s.gameObject.activeSelf)
                    Call(s, "Update");
            foreach (Routine r in routines.ToArray())
                if (r.frame < frame && now >= r.until && r.owner)
                    Step(r);

            pressed = null;
            foreach (Object o in doomed.ToArray())
                Drop(o);
            doomed.Clear();
            if (pendingLevel >= 0)
                Load(pendingLevel);
            now += Time.deltaTime;
            frame++;
        }

        /// <summary>Calls OnDrawGizmos on the scene's scripts, as the editor does.</summary>
        public static void DrawGizmos()
        {
            foreach (MonoBehaviour s in Scripts())
                Call(s, "OnDrawGizmos");
        }

        /// <summary>
        /// Calls the script's method of that name without arguments, private ones and those of its
        /// base classes too. An exception is written out, as the console shows it, and the frame
        /// goes on.
        /// </summary>
        public static object Call(MonoBehaviour s, string method)
        {
            for (Type t = s.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m == null) continue;
                try
                {
                    return m.Invoke(s, null);
                }
                catch (TargetInvocationException e)
                {
                    Log(e.InnerException.GetType().Name + ": " + e.InnerException.Message + " in " + t.Name + "." + method);
                    return null;
                }
            }
            return null;
        }

        internal static void Log(string line)
        {
            if (!building) Output(line);
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            if (body == null) return;
            Routine r = new Routine { owner = owner, body = body };
            routines.Add(r);
            Step(r);
        }

        static void Step(Routine r)
        {
            if (!r.body.MoveNext())
            {
                routines.Remove(r);
                return;
            }
            WaitForSeconds wait = r.body.Current as WaitForSeconds;
            r.until = now + (wait == null ? 0 : wait.seconds);
            r.frame = frame;
        }

        static void Awake(MonoBehaviour s)
        {
            if (s.awoken) return;
            s.awoken = true;
            Call(s, "Awake");
        }

        static void Drop(Object o)
        {
            o.destroyed = true;
            GameObject g = o as GameObject;
            if (g != null)
            {
                scene.Remove(g);
                foreach (Component c in g.components)
                    c.destroyed = true;
            }
            else if (o is Component)
                ((Component)o).gameObject.components.Remove((Component)o);
        }

        /// <summary>Drops the old scene's objects and coroutines, builds the new scene and wakes it.</summary>
        static void Load(int level)
        {
            pendingLevel = -1;
            foreach (GameObject g in scene.ToArray())
                Drop(g);
            scene = new List<GameObject>();
            routines.Clear();
            loadedLevel = level;
            building = true;
            try
            {
                builder(buildOrder[level]);
            }
            finally
            {
                building = false;
            }
            Log("scene " + buildOrder[level] + " loaded");
            foreach (MonoBehaviour s in Scripts())
                Awake(s);
        }
    }
}
