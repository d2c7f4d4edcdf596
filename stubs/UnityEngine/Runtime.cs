// Stand-in for the Unity engine (UnityEngine.dll): time, input, saved settings, the application,
// rendering, sound and animation, with only the members that the game's scripts call. What a person
// would see or hear writes one line through Engine.Log.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public static class Time
    {
        internal static float scale = 1;

        /// <summary>Scaled length of the current frame.</summary>
        public static float deltaTime { get; internal set; }

        public static float timeScale
        {
            get { return scale; }
            set
            {
                if (scale == value) return;
                scale = value;
                Engine.Log("timeScale " + value.ToString(CultureInfo.InvariantCulture));
            }
        }
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        /// <summary>True in the frame in which the key is pressed.</summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return Engine.pressed == key;
        }
    }

    /// <summary>Kept for the run, not on disk.</summary>
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            int value;
            return values.TryGetValue(key, out value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
            Engine.Log("PlayerPrefs " + key + " = " + value);
        }
    }

    public static class Application
    {
        /// <summary>False in the player; a test may set it.</summary>
        public static bool isEditor;

        /// <summary>Build index of the current scene.</summary>
        public static int loadedLevel { get { return Engine.loadedLevel; } }

        /// <summary>Takes effect at the end of the frame.</summary>
        public static void LoadLevel(string name)
        {
            LoadLevel(System.Array.IndexOf(Engine.buildOrder, name));
        }

        public static void LoadLevel(int index)
        {
            Engine.pendingLevel = index;
        }

        public static void OpenURL(string url)
        {
            Engine.Log("open " + url);
        }

        public static void Quit()
        {
            Engine.Log("quit");
            Engine.quit = true;
        }
    }

    public static class RenderSettings
    {
        internal static Material sky;

        public static Material skybox
        {
            get { return sky; }
            set
            {
                sky = value;
                Engine.Log("skybox " + (value ? value.name : "none"));
            }
        }
    }

    public class Material : Object { }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip)
        {
            Engine.Log(name + " plays " + (clip ? clip.name : "nothing"));
        }
    }

    public class Animator : Behaviour
    {
        public void SetBool(string name, bool value)
        {
            Engine.Log(this.name + " animator " + name + " = " + value);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        /// <summary>Counts scaled time, so while Time.timeScale is 0 it never ends.</summary>
        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color red { get { return new Color(1, 0, 0, 1); } }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
        }
    }

    public static class Gizmos
    {
        public static Color color;

        public static void DrawSphere(Vector3 center, float radius)
        {
            Engine.Log("gizmo sphere at " + center + " radius " + radius.ToString(CultureInfo.InvariantCulture) + " " + color);
        }

        public static void DrawLine(Vector3 from, Vector3 to)
        {
            Engine.Log("gizmo line " + from + " to " + to + " " + color);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        string value;

        public string text
        {
            get { return value; }
            set
            {
                this.value = value;
                Engine.Log(name + " text " + value);
            }
        }
    }
}

namespace UnityEngine.Advertisements
{
    /// <summary>Empty: Loading.cs only has a using of this namespace.</summary>
    public static class Advertisement { }
}
