/*
 * Plays nights of NightScene's scene with printing discarded, checking when objects show, how the
 * battery drains, which scene loads and what is saved. Play's helpers run whole 1/50 s frames
 * until a condition holds or a scene has loaded. The tests expect the script's Tim to rise by one
 * per second, and Night can start it late to reach a late event quickly. The engine, PlayerPrefs
 * and the ad callback are per thread, so each test's calls reach the scene it has just built.
 */
using System;
using UnityEngine;
using Xunit;

// Each test plays a night built by the start's own scene, frame by frame in the engine stand-in.
public static class Play
{
    /// <summary>
    /// Tim is set before any frame runs; 0 plays the night from its opening.
    /// </summary>
    public static NightScene Night(int night, float tim = 0)
    {
        var scene = new NightScene(night, _ => { });
        scene.Script.Tim = tim;
        return scene;
    }

    /// <summary>Plays frames until done, or until the night has loaded a scene; gives Tim then.</summary>
    public static float Until(this NightScene scene, Func<bool> done)
    {
        // done is checked before each frame, so a condition already true plays none; the
        // LoadedScene check matters because Engine.Frame does nothing once a scene loads, and the
        // loop would never end.
        while (!done() && scene.Engine.LoadedScene == null)
        {
            scene.Frame();
        }
        return scene.Script.Tim;
    }

    public static float UntilShown(this NightScene scene, string name)
    {
        return scene.Until(() => scene.Objects[name].activeSelf);
    }

    public static void To(this NightScene scene, float tim)
    {
        // Waits on Tim, not Engine.Seconds: from Night(1, 80), To(100) plays 20 s.
        scene.Until(() => scene.Script.Tim >= tim);
    }
}

public class NightTests
{
    [Fact]
    public void Night1LeftAloneEndsInOselsScareAndItsReload()
    {
        var scene = Play.Night(1);
        // Osel shows at Tim 258 and scares at 265; the 0.1 margin covers the frame that crosses
        // the mark.
        Assert.InRange(scene.UntilShown("Osel"), 258f, 258.1f);
        Assert.InRange(scene.UntilShown("OselScremer"), 265f, 265.1f);
        scene.Play([]);
        Assert.Equal(1, scene.Engine.LoadedScene);
    }

    [Fact]
    public void OpeningANightSavesIt()
    {
        var scene = Play.Night(3);
        // One frame sends OnEnable and Start, after which night 3 should be saved.
        scene.Frame();
        Assert.Equal(3, PlayerPrefs.GetInt("night"));
    }

    [Fact]
    public void TheHoursComeInTurnAndANightWithNoScheduleKeepsItsWinScreen()
    {
        var scene = Play.Night(6);
        var hours = new[] { "n1", "n2", "n3", "n4", "n5", "n6", "n7" };
        for (var hour = 1; hour < hours.Length; hour++)
        {
            // Hour n shows at Tim 86·n, e.g. n3 at 258, and the hour before it is hidden.
            Assert.InRange(scene.UntilShown(hours[hour]), 86f * hour, 86f * hour + 0.1f);
            Assert.False(scene.Objects[hours[hour - 1]].activeSelf);
        }
        Assert.True(scene.Objects["win"].activeSelf);
        // Night 6 loads nothing: Play stops at 600 s with the win screen still shown.
        scene.Play([]);
        Assert.Null(scene.Engine.LoadedScene);
        Assert.True(scene.Objects["win"].activeSelf);
    }

    [Theory]
    [InlineData(1, 2)]
    [InlineData(2, 3)]
    [InlineData(3, 4)]
    [InlineData(4, 5)]
    [InlineData(5, 8)]
    public void AWonNightIsSavedAndTheNextSceneLoads7SecondsLater(int night, int next)
    {
        var scene = Play.Night(night, 511);
        scene.Flip("lights.LightBoolB");
        scene.Frame();
        // Clears what the opening frame saved, so the last assertion shows the win saving the
        // night.
        PlayerPrefs.SetInt("night", 0);
        Assert.InRange(scene.UntilShown("win"), 516f, 516.1f);
        scene.Play([]);
        // The next scene loads 7 s after the win, 516 + 7 = 523; night 5 goes to build index 8.
        Assert.InRange(scene.Script.Tim, 523f, 523.1f);
        Assert.Equal(next, scene.Engine.LoadedScene);
        Assert.Equal(night, PlayerPrefs.GetInt("night"));
    }

    [Fact]
    public void TheWindowShowsWhileAVisitIsArmedAndTheCameraMarkersFollowTheSchedule()
    {
        var scene = Play.Night(1, 80);
        // Camera markers show at 86; the window stays hidden until 257, a second before night 1's
        // Osel.
        Assert.InRange(scene.UntilShown("CamM1"), 86f, 86.1f);
        Assert.True(scene.Objects["Cam2M3"].activeSelf);
        Assert.False(scene.Objects["Window"].activeSelf);
        Assert.InRange(scene.UntilShown("Window"), 257f, 257.1f);
    }

    [Fact]
    public void TheAdLoadsWhenTheScriptIsEnabledAndShowsOnlyWhileLoaded()
    {
        var scene = Play.Night(1);
        scene.Frame();
        // The first frame's OnEnable loaded the ad; showing it unloads it, so the second call
        // should show nothing.
        scene.Script.ShowAd();
        scene.Script.ShowAd();
        Assert.Equal(1, scene.AdsShown);
    }
}

public class BatteryTests
{
    [Theory]
    [InlineData(null, 0.00004)]
    [InlineData("door.LightBool", 0.00504)]
    [InlineData("door.DoorBool", 0.00504)]
    [InlineData("lights.LightBool", 0.001)]
    [InlineData("lights.LightBoolR", 0.001)]
    [InlineData("lights.LightBoolB", 0.001)]
    public void TheBatteryDrainsByWhatIsSwitchedOn(string switchedOn, double perSecond)
    {
        var scene = Play.Night(6);
        if (switchedOn != null)
        {
            scene.Flip(switchedOn);
        }
        scene.To(100);
        // Expected fill is 1 − rate·100: door light 1 − 0.504 = 0.496, nothing on 0.996, within
        // 0.001.
        Assert.Equal(1 - perSecond * 100, scene.Script.Bataray.fillAmount, 0.001);
    }

    [Fact]
    public void AnEmptyBatteryShutsTheOfficeAndOselScaresASecondLater()
    {
        var scene = Play.Night(1);
        scene.Flip("door.LightBool");
        scene.Flip("door.DoorBool");
        // If both doors' extra 0.005 rates add to the 0.00004 base, 0.01004 a second empties the
        // battery near 1 / 0.01004 ≈ 99.6.
        Assert.InRange(scene.Until(() => !scene.Objects["Office"].activeSelf), 99.5f, 99.7f);
        foreach (var name in new[] { "panel", "door1", "door2", "button", "cam1", "cam2", "cam3", "cam4" })
        {
            Assert.False(scene.Objects[name].activeSelf, name);
        }
        foreach (var name in new[] { "Move", "door", "lights" })
        {
            Assert.False(scene.Components[name].enabled, name);
        }
        var dark = scene.Engine.Seconds;
        scene.UntilShown("OselScremer");
        Assert.InRange(scene.Engine.Seconds - dark, 1, 1.05);
        scene.Play([]);
        Assert.Equal(1, scene.Engine.LoadedScene);
    }
}

public class VisitTests
{
    [Theory]
    [InlineData(1, 255f, "Osel", "door.LightBool", "OselScremer", 258f, 275f, true)]
    [InlineData(2, 60f, "Mihale", "door.DoorBool", "ScremMihale", 66f, 73f, true)]
    [InlineData(4, 365f, "suck", "lights.LightBoolB", "SuckSceremer", 371f, 382f, false)]
    public void ItsSwitchKeepsAVisitorAwayUntilItsVisitEnds(
        int night, float from, string visitor, string fendOff, string scare, float shows, float ends, bool hides)
    {
        var scene = Play.Night(night, from);
        // shows is when the visitor appears and ends when the window hides once the visit is over;
        // hides says whether fending off hides the visitor, which Suck's case does not.
        Assert.InRange(scene.UntilShown(visitor), shows, shows + 0.1f);
        scene.To(shows + 1.5f);
        Assert.True(scene.Objects["Window"].activeSelf);
        scene.Flip(fendOff);
        scene.Frame();
        Assert.Equal(!hides, scene.Objects[visitor].activeSelf);
        Assert.InRange(scene.Until(() => !scene.Objects["Window"].activeSelf), ends, ends + 0.1f);
        // Switching back after the visit has ended brings no scare.
        scene.Flip(fendOff);
        scene.To(ends + 5);
        Assert.False(scene.Objects[visitor].activeSelf);
        Assert.False(scene.Objects[scare].activeSelf);
    }

    [Theory]
    [InlineData(1, 255f, "door.LightBool", "OselScremer", 258f)]
    [InlineData(1, 385f, "door.DoorBool", "ScremMihale", 391f)]
    [InlineData(2, 60f, "door.DoorBool", "ScremMihale", 66f)]
    [InlineData(4, 365f, "lights.LightBoolB", "SuckSceremer", 372f)]
    public void SwitchingBackDuringAVisitScaresAtOnce(int night, float from, string fendOff, string scare, float live)
    {
        var scene = Play.Night(night, from);
        scene.To(live + 0.5f);
        // Fended off half a second after going live, then switched back while the visit lasts: the
        // scare shows on the next frame.
        scene.Flip(fendOff);
        scene.To(live + 1.5f);
        scene.Flip(fendOff);
        scene.Frame();
        Assert.True(scene.Objects[scare].activeSelf);
    }

    [Theory]
    [InlineData(3, 345f, "OselScremer", 351f)]
    [InlineData(4, 365f, "SuckSceremer", 372f)]
    public void LeftAloneAVisitorScares7SecondsAfterItGoesLive(int night, float from, string scare, float live)
    {
        var scene = Play.Night(night, from);
        Assert.InRange(scene.UntilShown(scare), live + 7, live + 7.1f);
    }

    [Fact]
    public void MihaleLeftAloneScaresAndTheDefeatReloadsTheNightAfterOneAd()
    {
        var scene = Play.Night(4, 195);
        // Mihale's scare at Tim 208 hides the controls and cameras and disables the behaviours
        // listed below.
        Assert.InRange(scene.UntilShown("ScremMihale"), 208f, 208.1f);
        var scare = scene.Engine.Seconds;
        foreach (var name in new[] { "panel", "button", "cam1", "cam2", "cam3", "cam4" })
        {
            Assert.False(scene.Objects[name].activeSelf, name);
        }
        foreach (var name in new[] { "Move", "control", "door", "lights" })
        {
            Assert.False(scene.Components[name].enabled, name);
        }
        scene.UntilShown("End");
        // End and the single ad come two seconds after the scare, and night 4's own scene loads
        // two seconds later.
        Assert.InRange(scene.Engine.Seconds - scare, 2, 2.1);
        Assert.Equal(1, scene.AdsShown);
        scene.Play([]);
        Assert.InRange(scene.Engine.Seconds - scare, 4, 4.1);
        Assert.Equal(1, scene.AdsShown);
        Assert.Equal(4, scene.Engine.LoadedScene);
    }
}
