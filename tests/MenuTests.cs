/*
 * Plays the menus through Main with the shipped Resources folder, stepping frames of 1/30 s and
 * reading what was drawn from Graphics.draws. Tap turns a point measured from the top left into a
 * touch measured from the bottom, holds it for two frames and lifts it for one. Shown and Pack
 * find textures by name ending and screen position. Some tests start Main twice on one data folder
 * so that saved records are read back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using A;
using UnityEngine;
using Xunit;

/// <summary>
/// The menu jobs as a user plays them: the game starts on the pack menu with the shipped art, and
/// taps and the back key go in through the host's input.
/// </summary>
public class MenuTests {
    /// <summary>
    /// Texture name endings of the four packs' backgrounds, in pack order; Pack returns the index
    /// of the one drawn at x 0.
    /// </summary>
    static readonly string[] PackBackgrounds = { "8039", "8102", "8169", "8232" };

    static Main Start(string data) {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!Directory.Exists(Path.Combine(dir.FullName, "Resources"))) dir = dir.Parent;
        Resources.root = Path.Combine(dir.FullName, "Resources");
        Main main = MainTests.Started(data);
        // 30 frames, one second of game time, run before the test looks at anything.
        Frames(main, 30);
        return main;
    }

    static void Frames(Main main, int count) {
        for (int i = 0; i < count; i++) {
            Time.Step(1f / 30f);
            MainTests.Send(main, "Update");
        }
    }

    static void Tap(Main main, float x, float y) {
        // Draws have their origin at the top left, so y is flipped: on a 640-high screen a tap at
        // y 100 becomes touch y 540.
        Input.touches = new[] { new Touch { position = new Vector2(x, Screen.height - y) } };
        Frames(main, 2);
        Input.touches = new Touch[0];
        // The empty array in the third frame is the lift, so each tap takes three frames.
        Frames(main, 1);
    }

    static void Tap(Main main, Draw on) {
        // Taps the centre of the draw's rectangle.
        Tap(main, on.screenRect.x + on.screenRect.width / 2, on.screenRect.y + on.screenRect.height / 2);
    }

    static List<Draw> Shown(string texture) {
        // Only draws whose left edge lies from 0 up to but not including Screen.width count, so
        // pages slid off either side are left out.
        return Graphics.draws.Where(d => d.texture != null && d.texture.EndsWith("/" + texture) && d.screenRect.x >= 0 && d.screenRect.x < Screen.width).ToList();
    }

    /// <summary>The pack whose level page lies at the left edge of the screen.</summary>
    static int Pack() {
        // Gives -1 when no background is drawn exactly at x 0, as happens mid-slide.
        return Array.FindIndex(PackBackgrounds, id => Graphics.draws.Any(d => d.texture != null && d.texture.EndsWith(FBB.A(10892) + id) && d.screenRect.x == 0));
    }

    static UP Page(Main main) {
        // Reads Main's private executor field and asks it for its current page.
        return ((PageNavigator)typeof(Main).GetField("executor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).BC();
    }

    [Fact]
    public void ArrowsSlideBetweenPacksWithTheirSoundStopAtTheEndsAndBackLeaves() {
        Main main = Start(Directory.CreateTempSubdirectory().FullName);
        // TakePlayed empties the record of played sounds, so later checks see only the sounds from
        // these taps.
        Native.AudioOut.TakePlayed();
        Assert.Equal(0, Pack());
        Assert.Empty(Shown(FBB.A(11681)));
        Tap(main, Shown(FBB.A(11798)).Single());
        Frames(main, 3);
        float x = Graphics.draws.Single(d => d.texture != null && d.texture.EndsWith(FBB.A(10892) + PackBackgrounds[1])).screenRect.x;
        // Three frames into the slide, the second background lies strictly between the edges of
        // the 960-wide screen.
        Assert.InRange(x, 1f, 959f);
        Frames(main, 12);
        Assert.Equal(1, Pack());
        Assert.Equal(new[] { FBB.A(11752) }, Native.AudioOut.TakePlayed());
        Draw arrow = null;
        for (int i = 0; i < 3; i++) {
            // From pack 1, two taps reach pack 3; the third lands where the arrow last stood after
            // it is gone, and moves nothing and plays no sound, so two sounds are taken.
            arrow = Shown(FBB.A(11798)).SingleOrDefault() ?? arrow; // at the end, where it stood
            Tap(main, arrow);
            Frames(main, 15);
        }
        Assert.Equal(3, Pack());
        Assert.Empty(Shown(FBB.A(11798)));
        Assert.Equal(2, Native.AudioOut.TakePlayed().Count);
        for (int i = 0; i < 4; i++) {
            // Likewise three slides back to pack 0, then one tap that changes nothing.
            arrow = Shown(FBB.A(11681)).SingleOrDefault() ?? arrow; // at the end, where it stood
            Tap(main, arrow);
            Frames(main, 15);
        }
        Assert.Equal(0, Pack());
        Assert.Empty(Shown(FBB.A(11681)));

        // quitRequested has a private setter; it is cleared so the assertion sees only this back
        // press.
        typeof(Application).GetProperty("quitRequested").GetSetMethod(true).Invoke(null, new object[] { false });
        // The key is down for one frame and up the next.
        Input.SetKey(KeyCode.Escape, true);
        Frames(main, 1);
        Input.SetKey(KeyCode.Escape, false);
        Frames(main, 1);
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void LevelSheetShowsTheSavedStarsAndOnlyAnOpenLevelStartsTheGamePage() {
        string data = Directory.CreateTempSubdirectory().FullName;
        // The first start makes the stores; the score saved through FD is read back by the second
        // start on the same folder.
        Start(data);
        LevelRecord record = Services.A<VQ>().GD(Services.A<LevelCatalogue>().QE()[0]);
        record.A(QW.QE(250f));
        Services.A<VQ>().FD(record);

        Main main = Start(data);
        Assert.Single(Shown(FBB.A(11100)));
        Assert.Equal(2, Shown(FBB.A(11153)).Count);
        Assert.Single(Shown(FBB.A(11241)));
        Assert.Equal(3, Shown(FBB.A(11192)).Count);
        Assert.Single(Shown(FBB.A(10377)));
        Assert.Empty(Shown(FBB.A(10523)));

        // A tap on the first FBB.A(11192) draw still leaves the pack menu current after 30 frames.
        Tap(main, Shown(FBB.A(11192))[0]);
        Frames(main, 30);
        Assert.IsType<PackMenuPage>(Page(main));

        // Right after the tap on FBB.A(10964), FBB.A(8349) shows and the pack menu is still
        // current; 20 frames later the level page is.
        Tap(main, Shown(FBB.A(10964)).Single());
        Assert.Single(Shown(FBB.A(8349)));
        Assert.IsType<PackMenuPage>(Page(main));
        Frames(main, 20);
        Assert.IsType<LevelPage>(Page(main));
    }

    [Fact]
    public void RankingOfTheLevelPageListsThePlayersRecordAndItsBackButtonClosesIt() {
        Main main = Start(Directory.CreateTempSubdirectory().FullName);
        // The name set through MQ.BD is the one the ranking row shows, at rank 1 with the 420
        // saved on pack 0's final level.
        Services.A<MQ>().BD("ann");
        LevelRecord record = Services.A<VQ>().GD(Services.A<LevelCatalogue>().Packs[0].alx);
        record.A(QW.QE(420f));
        Services.A<VQ>().FD(record);

        // The FBB.A(8695) draw opens the ranking and a second tap closes it; while it is open, the
        // arrow and FBB.A(10964) are hidden.
        Tap(main, Shown(FBB.A(8695)).Single());
        Frames(main, 12);
        Assert.Contains(Graphics.draws, d => d.text == "1 ann 420");
        Assert.Empty(Shown(FBB.A(11798)));
        Assert.Empty(Shown(FBB.A(10964)));

        Tap(main, Shown(FBB.A(8695)).Single());
        Frames(main, 12);
        Assert.DoesNotContain(Graphics.draws, d => d.text == "1 ann 420");
        Assert.Single(Shown(FBB.A(10964)));
        Assert.Single(Shown(FBB.A(11798)));

        // The back key goes to the ranking in front: it closes, and the app keeps running.
        Tap(main, Shown(FBB.A(8695)).Single());
        Frames(main, 12);
        // Cleared so the check can show that this back press does not ask to quit.
        typeof(Application).GetProperty("quitRequested").GetSetMethod(true).Invoke(null, new object[] { false });
        Input.SetKey(KeyCode.Escape, true);
        Frames(main, 1);
        Input.SetKey(KeyCode.Escape, false);
        Frames(main, 12);
        Assert.False(Application.quitRequested);
        Assert.DoesNotContain(Graphics.draws, d => d.text == "1 ann 420");
        Assert.Single(Shown(FBB.A(10964)));

        // Opened a third time, the list is laid out once more and still ends on its sheet.
        Tap(main, Shown(FBB.A(8695)).Single());
        Frames(main, 12);
        Rect row = Graphics.draws.Single(d => d.text == "1 ann 420").screenRect;
        Rect sheet = Shown(FBB.A(8758)).First().screenRect;
        // The row's bottom edge must not pass the bottom of the first FBB.A(8758) draw.
        Assert.True(row.y + row.height <= sheet.y + sheet.height);
    }

    [Fact]
    public void PackMenuSpansTheSameShareOfASmallAndALargeScreenAndItsFirstLevelStartsFromATap() {
        var shares = new List<float>();
        try {
            foreach (var (width, height) in new[] { (640, 400), (1920, 1280) }) {
                // Screen size is static, so it is set for each start and put back to 960 by 640 in
                // finally for later tests.
                Screen.width = width;
                Screen.height = height;
                Main main = Start(Directory.CreateTempSubdirectory().FullName);
                shares.Add(Shown(FBB.A(8758))[0].screenRect.height / height);
                Tap(main, Shown(FBB.A(10964)).Single());
                Frames(main, 20);
                Assert.IsType<LevelPage>(Page(main));
            }
        } finally {
            Screen.width = 960;
            Screen.height = 640;
        }
        // The sheet's height as a share of the screen height must match on both sizes to two
        // decimals.
        Assert.Equal(shares[0], shares[1], 2);
    }
}
