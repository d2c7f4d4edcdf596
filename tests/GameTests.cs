/*
 * Drives the whole game through Session commands (waits, taps on named handlers, key presses and
 * kills) and asserts on the lines each command prints. Those lines cover scene loads, objects
 * switched on or off, ad calls, saved keys and clock text. Each test restarts the game through
 * Play or Level and walks from the splash through the menu and vehicle selection into the animal
 * selection or a level. Moments in time are pinned by splitting a wait just before and just after
 * the expected instant.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static Session;

/// <summary>What the game does, through the player's own scenes and commands.</summary>
public class GameTests
{
    /// <summary>
    /// Three of these kills win a level in the tests below.
    /// </summary>
    const string Kill = "kill Enemy";

    [Fact]
    public void TheSplashShowsTheBannerThenTheInterstitialAt2sThenTheMenuAt7s()
    {
        Assert.Contains("ADManager.ShowBanner(1)", Program.Start());
        // The 1.9 s and 0.1 s waits pin the interstitial at exactly 2 s. The later 4.9 s and 0.1 s
        // waits put the menu at 7 s.
        Assert.DoesNotContain("ADManager.ShowInterstitial()", Run("wait 1.9"));
        Assert.Contains("ADManager.ShowInterstitial()", Run("wait 0.1"));
        Assert.DoesNotContain("scene Menu loaded", Run("wait 4.9"));
        Assert.Contains("scene Menu loaded", Run("wait 0.1"));
    }

    [Fact]
    public void TheMenuAsksBeforeItQuits()
    {
        Play("wait 7");
        // Ad lines are filtered out here, and the exit panel is expected to switch on before the
        // buttons switch off.
        Assert.Equal(new[] { "exitPanel on", "buttons off", "Click plays click" }, Run("key Escape").FindAll(l => !l.StartsWith("ADManager")));
        Assert.Equal(new[] { "buttons on", "exitPanel off", "Click plays click" }, Run("tap no"));
        // The exited handler opens the same panel as Escape, then also reports the pause to the ad
        // manager.
        Assert.Equal(new[] { "exitPanel on", "buttons off", "Click plays click", "ADManager.Paused()" }, Run("tap exited"));
        Assert.Contains("quit", Run("tap yes"));
        Assert.True(Engine.quit);
    }

    [Fact]
    public void TheMenuRestoresTimeAndPlayLoadsTheVehicleSelection()
    {
        Play("wait 7");
        // Time is stopped before the tap, so the "timeScale 1" line proves that the play handler
        // restores it, and it does so before the loading panel shows.
        Time.timeScale = 0;
        Assert.Equal(new[] { "ADManager.HideNativeBanner(Large2)", "timeScale 1", "loading on", "Click plays click",
            "ADManager.ShowNativeBanner_Large2(300, 300, 9, Large2)", "scene VahicalSelection loaded" }, Run("tap play"));
    }

    [Fact]
    public void EachStoreLinkOpensAnAddressOfItsOwn()
    {
        Play("wait 7");
        // Store links are checked on the menu, then on the vehicle selection, then in the level
        // that hipo1 loads a second after its tap.
        Links("more", "rate", "stunt", "truck", "parkingCar");
        Run("tap play", "tap car1");
        Links("stunt", "truck", "parkingCar", "parkingBus");
        Run("tap hipo1", "wait 1");
        Links("more", "stunt", "truck", "parkingCar", "parkingBus");
    }

    static void Links(params string[] handlers)
    {
        // Each handler must print exactly one store-opening line. Counting distinct addresses
        // against the number of handlers fails if any two handlers share an address.
        HashSet<string> opened = new HashSet<string>();
        foreach (string handler in handlers)
            opened.Add(Assert.Single(Run("tap " + handler), l => l.StartsWith("open https://play.google.com/store/apps/")));
        Assert.Equal(handlers.Length, opened.Count);
    }

    [Fact]
    public void EachAnimalShowsItsMissionAndPlayAnimatesItsPanel()
    {
        Play(ToAnimals);
        // Play with no animal chosen yet only plays the click.
        Assert.Equal(new[] { "Click plays click" }, Run("tap play"));
        string[] handlers = { "hippoActive", "deerActive", "eliActive", "bearActive", "cowActive", "zebActive", "wolfActive", "rhinoActive", "lionActive" };
        string[] panels = { "hipopanel animator hipo", "deerpanel animator deer", "elipanel animator eli", "bearpanel animator bear", "cowpanel animator cow",
            "ziprapanel animator zebra", "wolfpanel animator wolf", "rinopanel animator rhino", "lionpanel animator lion" };
        // Mission texts come from the scene's own AnimalSelection, and handler n is expected to
        // show allmessage[n].
        string[] missions = Object.FindObjectOfType<AnimalSelection>().allmessage;
        for (int n = 0; n < 9; n++)
        {
            Assert.Contains("MissionText text " + missions[n], Run("tap " + handlers[n]));
            Assert.Contains(panels[n] + " = True", Run("tap play"));
        }
    }

    [Fact]
    public void TheAnimalScreenHidesUnlockedLevelsAndClearsTheChoice()
    {
        Play("wait 7", "tap play");
        // Keys d3 and bo5 set to 1 should switch off exactly those two locks, in this order. The
        // eight level fields preset to 2 should all be back to zero, which is what new int[8]
        // holds.
        PlayerPrefs.SetInt("d3", 1);
        PlayerPrefs.SetInt("bo5", 1);
        AnimalSelection.hipo = AnimalSelection.deer = AnimalSelection.eli = AnimalSelection.bear = 2;
        AnimalSelection.cow = AnimalSelection.zebra = AnimalSelection.rino = AnimalSelection.boar = 2;
        Assert.Equal(new[] { "d3 off", "bo5 off" }, Run("tap car1", "wait 0.1").FindAll(l => l.EndsWith(" off")));
        Assert.Equal(new int[8], new[] { AnimalSelection.hipo, AnimalSelection.deer, AnimalSelection.eli, AnimalSelection.bear,
            AnimalSelection.cow, AnimalSelection.zebra, AnimalSelection.rino, AnimalSelection.boar });
    }

    [Fact]
    public void ALevelButtonSetsTheLevelAndLoadsGamePlayASecondAfterTheAds()
    {
        Play(ToAnimals);
        List<string> tap = Run("tap bear4");
        // The number in the handler name becomes the bear level.
        Assert.Equal(4, AnimalSelection.bear);
        Assert.Equal(new[] { "Loading on", "Click plays click", "ADManager.ShowInterstitial()", "ADManager.ShowNativeBanner_Large2(300, 300, 9, Large2)" }, tap);
        // The 0.9 s and 0.1 s waits pin the GamePlay load at one second after the tap.
        Assert.DoesNotContain("scene GamePlay loaded", Run("wait 0.9"));
        Assert.Contains("scene GamePlay loaded", Run("wait 0.1"));
    }

    [Fact]
    public void BackAndEscapeReturnToTheVehicleSelection()
    {
        Play(ToAnimals);
        Assert.Equal(new[] { "Click plays click", "ADManager.BackPress()", "scene VahicalSelection loaded" }, Run("tap back"));
        Run("tap car1");
        Assert.Equal(new[] { "Click plays click", "ADManager.BackPress()", "scene VahicalSelection loaded" }, Run("key Escape"));
    }

    [Fact]
    public void ALevelBringsOnItsObjectSkyMoverCarPictureAndClock()
    {
        // Each row gives a level handler and then lines the level must print. The boar row expects
        // no clock line.
        string[][] levels =
        {
            new[] { "hipo1", "Hlv1 on", "BezierMover on Player enabled", "skybox skybox1", "hipoPic on", "TimeDisplay text 01:59" },
            new[] { "eli2", "Elv2 on", "BezierMover1 on Player enabled", "skybox skybox4", "eliPic on", "TimeDisplay text 02:59" },
            new[] { "rino3", "Rlv3 on", "BezierMover2 on Player enabled", "skybox skybox3", "rihnoPic on", "TimeDisplay text 03:29" },
            new[] { "boar3", "Bolv3 on", "BezierMover2 on Player enabled", "skybox skybox3", "boarPic on" },
        };
        foreach (string[] level in levels)
        {
            List<string> lines = Level(level[0]);
            // Another 0.1 s catches what the level prints on its first frames.
            lines.AddRange(Run("wait 0.1"));
            Assert.Contains("car1 on", lines);
            for (int n = 1; n < level.Length; n++)
                Assert.Contains(level[n], lines);
            // Only one Bezier mover may be enabled on Player per level.
            Assert.Single(lines, l => l.Contains(" on Player enabled"));
        }
    }

    [Fact]
    public void TheClockShowsTheTimeLeftEachSecondAndLosesTheLevelAtZero()
    {
        foreach (int limit in new[] { 120, 150 })
        {
            Level(limit == 120 ? "hipo1" : "hipo2");
            List<string> lines = Run("wait " + limit, "wait 3.1");
            List<string> expected = new List<string>();
            // For a limit of 120, the clock is expected to read 01:59 down to 00:00, then 00:00
            // once more. The extra 3.1 s wait also covers the delay before the fail panel.
            for (int left = limit - 1; left >= 0; left--)
                expected.Add(string.Format("TimeDisplay text {0:00}:{1:00}", left / 60, left % 60));
            expected.Add("TimeDisplay text 00:00");
            Assert.Equal(expected, lines.FindAll(l => l.StartsWith("TimeDisplay")));
            Assert.Contains("failPanel on", lines);
            Assert.Contains("ADManager.Failed()", lines);
        }
    }

    [Fact]
    public void AWinWritesTheNextLevelsKeyAndOpensTheCompletePanel3sLater()
    {
        Level("hipo1");
        List<string> won = Run(Kill, Kill, Kill, "wait 0.1");
        // The next level's key is written within 0.1 s of the third kill, but the complete panel
        // waits another 3 s.
        Assert.Contains("PlayerPrefs h2 = 1", won);
        Assert.DoesNotContain("completePanel on", won);
        List<string> panel = Run("wait 3");
        Assert.Contains("completePanel on", panel);
        Assert.Contains("ADManager.Paused()", panel);
        Assert.Contains("ADManager.ShowNativeBanner_Large(300, 300, 7, Large)", panel);
    }

    [Fact]
    public void EachWinUnlocksOnlyThatAnimalsNextLevelAndLevel5UnlocksNone()
    {
        string[] handlers = { "hipo", "deer", "zabra", "eli", "bear", "cow", "rino", "boar" };
        // Keys run parallel to handlers, so the handler "zabra" maps to the key prefix "z".
        string[] keys = { "h", "d", "z", "e", "b", "c", "r", "bo" };
        Play(ToAnimals);
        for (int a = 0; a < handlers.Length; a++)
            for (int level = 1; level <= 5; level++)
            {
                // One second lets GamePlay load after the level tap.
                Run("tap " + handlers[a] + level, "wait 1");
                List<string> written = Run(Kill, Kill, Kill, "wait 0.1").FindAll(l => l.StartsWith("PlayerPrefs"));
                // Levels 1 to 4 write only the next level's key for that animal, and level 5
                // writes nothing.
                Assert.Equal(level < 5 ? new[] { "PlayerPrefs " + keys[a] + (level + 1) + " = 1" } : new string[0], written);
                Run("tap nextLevel");
            }
    }

    [Fact]
    public void TooFewFriendsLeftOpensTheFailPanel3sLater()
    {
        Level("zabra5");
        Assert.DoesNotContain("failPanel on", Run("wait 4"));
        // The fail panel is expected between 2.9 s and 3.1 s after the friend dies.
        Assert.DoesNotContain("failPanel on", Run("kill Friend", "wait 2.9"));
        List<string> failed = Run("wait 0.2");
        Assert.Contains("failPanel on", failed);
        Assert.Contains("ADManager.Failed()", failed);
        // Once the level has failed, killing all enemies no longer completes it.
        Assert.DoesNotContain("completePanel on", Run(Kill, Kill, Kill, "wait 4"));
        Level("zabra5");
        // After a win, losing a friend no longer fails the level.
        Run(Kill, Kill, Kill, "wait 4");
        Assert.DoesNotContain("failPanel on", Run("kill Friend", "wait 4"));
    }

    [Fact]
    public void PauseStopsTimeAndResumeRestoresTheGame()
    {
        Level("hipo2");
        Run("wait 0.1");
        List<string> paused = Run("tap pause");
        Assert.Contains("pausePanel on", paused);
        Assert.Contains("ADManager.ShowNativeBanner_Large(300, 300, 7, Large)", paused);
        Assert.Contains("timeScale 0", paused);
        // While paused, five seconds pass with no clock update.
        Assert.DoesNotContain(Run("wait 5"), l => l.StartsWith("TimeDisplay"));
        List<string> resumed = Run("tap resume");
        Assert.Contains("timeScale 1", resumed);
        Assert.Contains("pausePanel off", resumed);
        Assert.Contains("Player on", resumed);
        // After resuming, the clock reads 02:28, the value that the restart test reaches, so the
        // paused seconds were not counted.
        Assert.Contains("TimeDisplay text 02:28", Run("wait 1"));
    }

    [Fact]
    public void AfterALevelNextLevelOpensTheUnlockedOneRestartReplaysAndHomeReachesTheMenu()
    {
        Level("hipo1");
        Run(Kill, Kill, Kill, "wait 4");
        // After winning hipo1, nextLevel returns to the selection with the h2 lock switched off.
        Assert.Contains("h2 off", Run("tap nextLevel", "wait 0.1"));
        Run("tap hipo2", "wait 1");
        Assert.Contains("Hlv2 on", Run("tap restart", "wait 0.1"));
        // Home passes through the Loading scene and reaches the menu about 7 s later, as from the
        // splash.
        List<string> home = Run("tap home", "wait 7.1");
        Assert.Contains("scene Loading loaded", home);
        Assert.Contains("scene Menu loaded", home);
    }

    [Fact]
    public void RestartOrHomeFromThePausePanelLeavesTimeRunning()
    {
        Level("hipo2");
        Run("wait 0.1", "tap pause", "tap restart");
        // A restart from the pause panel leaves the clock ticking, and the new level can still be
        // won.
        Assert.Contains("TimeDisplay text 02:28", Run("wait 1.1"));
        Assert.Contains("completePanel on", Run(Kill, Kill, Kill, "wait 4"));
        Run("tap pause", "tap home");
        Assert.Contains("scene Menu loaded", Run("wait 7.1"));
    }

    [Fact]
    public void TheVehicleChosenIsTheCarThatTheLevelShows()
    {
        Level("hipo1", "car1");
        // Only the chosen vehicle is found by name in the level, and the other car is not.
        Assert.NotNull(GameObject.Find("car1"));
        Assert.Null(GameObject.Find("car3"));

        Level("hipo1", "car3");
        Assert.NotNull(GameObject.Find("car3"));
        Assert.Null(GameObject.Find("car1"));
    }
}
