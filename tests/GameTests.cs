using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>The jobs of shared/JOBS.md, through the player's own scenes and commands.</summary>
public class GameTests
{
    [Fact]
    public void TheVehicleChosenIsTheCarThatTheLevelShows()
    {
        Session.Level("hipo1", "car1");
        Assert.NotNull(GameObject.Find("car1"));
        Assert.Null(GameObject.Find("car3"));

        Session.Level("hipo1", "car3");
        Assert.NotNull(GameObject.Find("car3"));
        Assert.Null(GameObject.Find("car1"));
    }
}
