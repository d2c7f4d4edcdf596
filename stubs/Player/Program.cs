// The player: stands in for the Unity player that loads the game. It builds each scene's objects in
// code, as the scene files and the Inspector would, runs the engine stand-in's frame loop from the
// Loading scene, and takes typed commands on standard input, one a line (see the README).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>The scenes in build order.</summary>
    public static readonly string[] Scenes = { "Loading", "Menu", "VahicalSelection", "AnimalSelection", "GamePlay" };

    static readonly string[] Panels = { "hipopanel", "deerpanel", "elipanel", "bearpanel", "cowpanel", "ziprapanel", "wolfpanel", "rinopanel", "lionpanel" };
    static readonly string[] Animals = { "hippo", "deer", "elephant", "bear", "cow", "zebra", "wolf", "rhino", "lion" };
    static readonly string[] LockKeys = { "h", "d", "z", "e", "b", "c", "r", "bo" };

    static void Main()
    {
        Print(Start());
        string line;
        while (!Engine.quit && (line = Console.ReadLine()) != null)
            Print(Run(line));
    }

    static void Print(List<string> lines)
    {
        foreach (string line in lines)
            Console.WriteLine(line);
    }

    /// <summary>Starts the game at the Loading scene and runs its first frame.</summary>
    public static List<string> Start()
    {
        return Collect(delegate
        {
            Engine.Start(Scenes, Build);
            Engine.Frame();
        });
    }

    /// <summary>Runs one typed command and gives the lines that it printed.</summary>
    public static List<string> Run(string command)
    {
        return Collect(delegate { Do(command.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries)); });
    }

    static void Do(string[] words)
    {
        if (words.Length == 0)
            return;
        string arg = words.Length > 1 ? words[1].Trim() : "";
        float seconds;
        KeyCode key;
        switch (words[0])
        {
            case "tap":
                List<MonoBehaviour> handlers = Handlers(arg);
                if (handlers.Count == 0)
                    Engine.Output("no method " + arg + " in " + Engine.SceneName);
                else
                    Engine.Frame(delegate { handlers.ForEach(s => Engine.Call(s, arg)); });
                return;
            case "key":
                if (!Enum.TryParse(arg, out key))
                {
                    Engine.Output("no key " + arg);
                    return;
                }
                Engine.Press(key);
                Engine.Frame();
                return;
            case "wait":
                if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) || seconds <= 0)
                {
                    Engine.Output("wait needs a number of seconds");
                    return;
                }
                Engine.Run(seconds);
                return;
            case "kill":
                GameObject[] found = GameObject.FindGameObjectsWithTag(arg);
                if (found.Length == 0)
                {
                    Engine.Output("no active animal tagged " + arg);
                    return;
                }
                Engine.Frame(delegate
                {
                    UnityEngine.Object.Destroy(found[0]);
                    Engine.Output("killed " + found[0].name);
                });
                return;
            case "gizmos":
                Engine.Frame();
                Engine.DrawGizmos();
                return;
            case "show":
                Engine.Frame();
                foreach (GameObject g in Engine.Objects)
                    Engine.Output(g.name + " " + g.transform.position);
                Engine.Output("skybox " + (RenderSettings.skybox ? RenderSettings.skybox.name : "none"));
                return;
        }
        Engine.Output("unknown command: " + string.Join(" ", words));
    }

    /// <summary>The scene's scripts with a public handler of that name, as a UI button calls.</summary>
    static List<MonoBehaviour> Handlers(string name)
    {
        return Engine.Scripts().FindAll(delegate (MonoBehaviour s)
        {
            MethodInfo m = s.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
            return m != null && m.ReturnType == typeof(void) && m.DeclaringType.Assembly != typeof(MonoBehaviour).Assembly;
        });
    }

    /// <summary>
    /// Gathers the lines that an action prints. Identical lines are printed once with their count,
    /// as the engine console's Collapse does.
    /// </summary>
    static List<string> Collect(Action action)
    {
        List<string> lines = new List<string>();
        Dictionary<string, int> counts = new Dictionary<string, int>();
        Engine.Output = delegate (string line)
        {
            if (!counts.ContainsKey(line))
            {
                counts[line] = 0;
                lines.Add(line);
            }
            counts[line]++;
        };
        action();
        return lines.ConvertAll(line => counts[line] > 1 ? line + " (x" + counts[line] + ")" : line);
    }

    // ----- The scenes, built as their scene files would hold them -----

    static void Build(string scene)
    {
        Make("Click").AddComponent<AudioSource>();
        switch (scene)
        {
            case "Loading":
                Make("Loading").AddComponent<Loading>();
                break;
            case "Menu":
                Fill(Make("Menu").AddComponent<Menu>(), "buttons");
                break;
            case "VahicalSelection":
                Fill(Make("CarSelecion").AddComponent<CarSelecion>());
                break;
            case "AnimalSelection":
                AnimalSelection selection = Make("AnimalSelection").AddComponent<AnimalSelection>();
                selection.allmessage = Array.ConvertAll(Animals, a => "Hunt the " + a + " and spare the other animals.");
                Fill(selection);
                foreach (string panel in Panels)
                    Make(panel).AddComponent<Animator>();
                foreach (string key in LockKeys)
                    for (int level = 2; level <= 5; level++)
                        Make(key + level);
                break;
            case "GamePlay":
                BuildGamePlay();
                break;
        }
    }

    static void BuildGamePlay()
    {
        GameManger game = Make("GameManger").AddComponent<GameManger>();
        GameObject player = Make("Player");
        game.move = Path(player.AddComponent<BezierMover>(), 0);
        game.move1 = Path(player.AddComponent<BezierMover1>(), 1);
        game.move2 = Path(player.AddComponent<BezierMover2>(), 2);
        Fill(game, "canvasButtons", "animalKill");

        // Three animals to hunt and twelve to spare, the most that a level asks to keep.
        for (int i = 1; i <= 3; i++)
            Make("Enemy" + i, "Enemy").transform.position = new Vector3(10 * i, 0, 40);
        for (int i = 1; i <= 12; i++)
            Make("Friend" + i, "Friend").transform.position = new Vector3(5 * i, 0, 60);

        AIWayPoints way = Make("WayPoints").AddComponent<AIWayPoints>();
        way.check = true;
        for (int i = 0; i < 4; i++)
        {
            GameObject point = Make("WayPoint" + (i + 1));
            point.transform.position = new Vector3(i == 1 || i == 2 ? 20 : 0, 0, i < 2 ? 0 : 20);
            way.waypoints.Add(point.transform);
        }
    }

    /// <summary>A disabled mover with control points of its own, one path for each mover.</summary>
    static T Path<T>(T mover, int path) where T : BezierMoverBase
    {
        mover.enabled = false;
        for (int i = 0; i < 3; i++)
        {
            GameObject point = Make("Path" + path + "Point" + i);
            point.transform.position = new Vector3(30 * i, 0, i == 1 ? 30 + 10 * path : 0);
            mover.controlPoints.Add(point.transform);
        }
        return mover;
    }

    static GameObject Make(string name, string tag = "Untagged")
    {
        GameObject g = new GameObject(name);
        g.tag = tag;
        return g;
    }

    /// <summary>
    /// Fills the script's empty public fields as the Inspector would: a new object of the field's
    /// name, on only when named in on; a material or clip of that name; a Text on an object of that
    /// name.
    /// </summary>
    static void Fill(MonoBehaviour script, params string[] on)
    {
        foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (f.GetValue(script) != null)
                continue;
            if (f.FieldType == typeof(GameObject))
            {
                GameObject g = Make(f.Name);
                g.SetActive(Array.IndexOf(on, f.Name) >= 0);
                f.SetValue(script, g);
            }
            else if (f.FieldType == typeof(Material))
                f.SetValue(script, new Material { name = f.Name });
            else if (f.FieldType == typeof(AudioClip))
                f.SetValue(script, new AudioClip { name = f.Name });
            else if (f.FieldType == typeof(Text))
                f.SetValue(script, Make(f.Name).AddComponent<Text>());
        }
    }
}
