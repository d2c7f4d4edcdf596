using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the game as the player does and gathers what it prints.</summary>
static class Session
{
    /// <summary>From the splash to the animal selection, with car1 chosen.</summary>
    public static readonly string[] ToAnimals = { "wait 7", "tap play", "tap car1" };

    /// <summary>Starts the game and runs the commands, as Run gives their lines.</summary>
    public static List<string> Play(params string[] commands)
    {
        List<string> lines = Program.Start();
        lines.AddRange(Run(commands));
        return lines;
    }

    /// <summary>Starts the level that the handler chooses, from the splash.</summary>
    public static List<string> Level(string handler, string car = "car1")
    {
        return Play("wait 7", "tap play", "tap " + car, "tap " + handler, "wait 1");
    }

    /// <summary>Starts a scene of the test's own and gathers what its frames print.</summary>
    public static List<string> Scene(System.Action build)
    {
        List<string> lines = new List<string>();
        Engine.Start(new[] { "Test" }, delegate { build(); });
        Engine.Output = lines.Add;
        return lines;
    }

    /// <summary>Runs the commands and gives their lines without the collapsed counts.</summary>
    public static List<string> Run(params string[] commands)
    {
        List<string> lines = new List<string>();
        foreach (string command in commands)
            lines.AddRange(Program.Run(command).ConvertAll(l => System.Text.RegularExpressions.Regex.Replace(l, @" \(x\d+\)$", "")));
        return lines;
    }
}
