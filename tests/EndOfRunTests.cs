using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using A;
using UnityEngine;
using Xunit;

// Pause, help, the end of a run and the result screen as a user plays them: taps go in through
// the host's input, and each game starts from the level sheet over its own data folder.
public class EndOfRunTests {
    Main main;
    string data = Directory.CreateTempSubdirectory().FullName;

    static object Field(object owner, string name) => owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    static List<Draw> Shown(string texture) => Graphics.draws.Where(d => d.texture != null && d.texture.EndsWith("/" + texture)).ToList();
    UP Page() => ((PageNavigator)Field(main, "executor")).BC();
    BV Game() => (BV)Field(Field(Page(), "game"), "game");
    EV Step() => ((FV)Field(Field(Page(), "game"), "flow")).BC();
    QW Record(int index) => Services.A<VQ>().GD(Services.A<LevelCatalogue>().QE()[index]).A();
    void Start() {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!Directory.Exists(Path.Combine(dir.FullName, "Resources"))) dir = dir.Parent;
        Resources.root = Path.Combine(dir.FullName, "Resources");
        main = MainTests.Started(data);
        Frames(30);
    }
    /// <summary>Starts the game and plays the open level whose button shows the texture.</summary>
    void Play(string button) {
        Start();
        Tap(Shown(button).First(), 120);
        Assert.IsType<NW>(Step());
    }
    void Frames(int count) { for (int i = 0; i < count; i++, MainTests.Send(main, "Update")) Time.Step(1f / 30f); }
    void Hold(float x, float y, int frames, int after) {
        Input.touches = new[] { new Touch { position = new Vector2(x, Screen.height - y) } };
        Frames(frames);
        Input.touches = new Touch[0];
        Frames(after);
    }
    void Tap(float x, float y, int after) => Hold(x, y, 2, 1 + after);
    void Tap(Draw on, int after) => Tap(on.screenRect.x + on.screenRect.width / 2, on.screenRect.y + on.screenRect.height / 2, after);
    void Background() {
        foreach (bool pause in new[] { true, false })
            typeof(Main).GetMethod("OnApplicationPause", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { pause });
        Assert.IsType<JW>(Step());
        Frames(10);
    }
    /// <summary>Drives straight on for the frames, then steers off the track to the result screen.</summary>
    void Finish(int straight) {
        Frames(straight);
        Hold(60, 320, 80, 30);
        Assert.IsType<YV>(Step());
    }

    // Level 10: moving into the right lane takes its boost (a full tank), so the run ends past the
    // third threshold, where one that never steers ends short of it; the HUD shows the next goal.
    [Fact]
    public void SteeringToTheBoostOfLevel10ReachesTheThirdStar() {
        Play(FBB.A(10964));
        for (int i = 0; i < 300 && Game().World.JD() < 60; i++) Frames(1);
        Assert.Contains(Graphics.draws, d => d.text == FBB.A(17954) + 100);
        Hold(600, 320, 12, 0);
        for (int i = 0; i < 300 && Game().World.JD() < 110; i++) Frames(1);
        Assert.Contains(Graphics.draws, d => d.text == FBB.A(17954) + 200);
        for (int i = 0; i < 500 && !(Step() is YV); i++) Frames(10);
        Frames(30);
        Assert.Equal(3, Shown("panel_star_active").Count);
    }

    // After a record the star gate opens, and passing it warps forward to the checkpoint of the
    // best run (160, past the gate at 36).
    [Fact]
    public void AfterARecordTheGateWarpsForwardToTheCheckpointOfTheBestRun() {
        Play(FBB.A(10964));
        for (int i = 0; i < 500 && !(Step() is YV); i++) Frames(10);
        Tap(Shown("special_button_box")[1], 10);
        float before = 0;
        for (int i = 0; i < 300 && Game().World.JD() - before < 50; i++, Frames(1)) before = Game().World.JD();
        Assert.InRange(before, 30f, 40f);
        Assert.Equal(160f, Game().World.JD());
    }

    [Fact]
    public void ResumeAfterPauseGoesThroughTheCountdownBeforePlay() {
        Play(FBB.A(10964));
        Frames(60);
        Background();
        float stopped = Game().World.JD();
        Tap(480, 360, 10);
        for (int i = 0; i < 40; i++, Frames(1)) {
            Assert.IsType<OW>(Step());
            Assert.Equal(stopped, Game().World.JD());
        }
        Frames(10);
        Assert.IsType<NW>(Step());
        Assert.True(Game().World.JD() > stopped);
    }

    [Fact]
    public void PauseControlOpensTheMenuRestartRestartsAndBackReturnsToTheLevelSheet() {
        Play(FBB.A(10964));
        Tap(920, 30, 60);
        Assert.IsType<JW>(Step());
        Assert.Single(Shown(FBB.A(12097)));
        Tap(480, 450, 10);
        Assert.IsType<NW>(Step());
        Assert.Equal(0f, Game().World.JD());
        Background();
        Tap(480, 540, 30);
        Assert.IsType<PackMenuPage>(Page());
    }

    [Fact]
    public void HelpOpensFromItsZoneAndClosesThroughTheCountdown() {
        Application.platform = RuntimePlatform.Android;
        try {
            Play(FBB.A(10964));
            Tap(480, 400, 10);
            Assert.IsType<FW>(Step());
            Assert.Equal(2, Shown(FBB.A(8916)).Count);
            Tap(Shown(FBB.A(8695)).Single(), 10);
            Assert.IsType<OW>(Step());
            Frames(45);
            Assert.IsType<NW>(Step());
        } finally {
            Application.platform = RuntimePlatform.LinuxPlayer;
        }
    }

    // The host runs faster than the wall clock, so the drift check flags the run; it is only logged.
    [Fact]
    public void EndOfRunSavesTheRoundedScoreOnlyWhenItBeatsTheRecord() {
        Play(FBB.A(10964));
        Finish(500);
        float best = Record(0).QE();
        Assert.Equal(Math.Round(Game().World.JD(), 1), best, 3);
        Assert.Contains(FBB.A(18253), File.ReadAllText(Path.Combine(data, "hAppyNation.log")));
        Tap(Shown("special_button_box")[1], 10);
        Assert.IsType<NW>(Step());
        Assert.Contains(Graphics.draws, d => d.text == Record(0).RE().ToString(System.Globalization.CultureInfo.InvariantCulture));
        Finish(60);
        Assert.Equal(best, Record(0).QE());
    }

    [Fact]
    public void NextStaysLockedWhileTheNextLevelIsLockedAndMenuReturnsToTheLevelSheet() {
        Play(FBB.A(10964));
        Finish(60);
        List<Draw> buttons = Shown("special_button_box");
        Tap(buttons[2], 20);
        Assert.IsType<YV>(Step());
        Tap(buttons[0], 30);
        Assert.IsType<PackMenuPage>(Page());
    }

    [Fact]
    public void ResultScreenShowsTheStarAndTheGateAndNextOpensTheNextLevel() {
        Play(FBB.A(10964));
        Finish(510);
        // Distance and record in the game's number format, the next goal and the gate passed.
        List<Draw> record = Graphics.draws.Where(d => d.text == Record(0).RE().ToString(System.Globalization.CultureInfo.InvariantCulture)).ToList();
        Assert.Equal(2, record.Count);
        Assert.All(record, d => Assert.True(d.screenRect.width > 0));
        Assert.Contains(Graphics.draws, d => d.text == FBB.A(17954) + 200);
        Assert.Contains(Graphics.draws, d => d.text == FBB.A(18375) + FBB.A(275) + 70 + FBB.A(18422));
        Assert.Single(Shown("panel_star_active"));
        Assert.Equal(2, Shown(FBB.A(9977)).Count);
        Assert.Single(Shown("special_teleport"));
        Assert.Equal(112, Native.Banner.height);
        Assert.True(Shown(FBB.A(8593)).Single().screenRect.y < 0);
        Tap(Shown("special_button_box")[2], 30);
        Assert.IsType<LevelPage>(Page());
        Assert.Equal(11, Services.A<LevelCatalogue>().currentLevel.Id);
    }

    [Fact]
    public void NameFieldPromptsStoresAndShowsTheNameAndTheRankingListsIt() {
        Start();
        foreach (LevelRecord record in Services.A<LevelCatalogue>().QE().Take(5).Select(Services.A<VQ>().GD)) {
            record.A(QW.QE(250f));
            Services.A<VQ>().FD(record);
        }
        Play(FBB.A(10523));
        Finish(500);
        Tap(Shown(FBB.A(13730)).Single(), 0);
        // Before a name is typed, the prompt holds the text of the gate this run passed.
        Assert.StartsWith(FBB.A(18375), Native.TextPrompt.text);
        Native.TextPrompt.Type("Ann");
        Frames(3);
        Assert.Equal("Ann", Services.A<MQ>().Z());
        Assert.Contains(Graphics.draws, d => d.text == "Ann");
        Tap(Shown(FBB.A(13656)).Single(), 15);
        Assert.Contains(Graphics.draws, d => d.text == "1 Ann " + (int)Record(5).QE());
    }

    [Fact]
    public void RecordStarsOpenedLevelAndNameSurviveARestart() {
        Play(FBB.A(10964));
        Finish(500);
        Services.A<MQ>().BD("Ann");
        float best = Record(0).QE();
        Start();
        Assert.Equal(best, Record(0).QE());
        Assert.Equal(1, Services.A<LevelCatalogue>().QE()[0].QE(Record(0)));
        Assert.Equal(LevelLocks.KR.A, Services.A<LevelLocks>().QE(Services.A<LevelCatalogue>().QE()[1]));
        Assert.Equal("Ann", Services.A<MQ>().Z());
        Assert.Single(Shown(FBB.A(11153)));
    }
}
