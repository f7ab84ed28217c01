/*
 * Drives the game's debug start and the design tool link from end to end. Main's private engine
 * messages are invoked by reflection, time is stepped by hand, and a DesignTool on a local port
 * takes the other end of DesignToolLink, each reply read from its output. Both tests set statics
 * such as the environment variable, the debug flag, the link host and the WP settings, and restore
 * them in finally blocks, since later tests in the process see them.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using A;
using UnityEngine;
using Xunit;

public class DebugTests {
    /// <summary>
    /// A misspelt message name gives a null method and so a NullReferenceException.
    /// </summary>
    static void Send(Main main, string message) {
        typeof(Main).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
    }
    /// <summary>
    /// A fresh StringWriter per command means the returned text holds only that command's reply.
    /// </summary>
    static string Run(DesignTool tool, string command) {
        tool.output = new StringWriter();
        tool.Run(command);
        return tool.output.ToString();
    }

    /// <summary>One debug start per process: the pack menu keeps the level lock state of the first
    /// start that shows it (TK.SK's static), so this start goes straight to a level.</summary>
    [Fact]
    public void DebugStartAppliesTheOverrideFileLogsTheSettingsAndStartsInLevelUx() {
        string dir = Directory.CreateTempSubdirectory().FullName;
        // ux is set twice, and the second value, 12, is the one the assertions expect; that second
        // line ends in \r\n, so both line endings must be read. The test expects WP.ur to be 3
        // afterwards, not the 5 on the closing line, which has no third field.
        File.WriteAllText(Path.Combine(dir, "wp14075"),
            "14116 ux=11=4014\nuw=true=4014\nux=12=4014\r\nuv=true=4014\nC=x=4014\nur=5\n");
        Environment.SetEnvironmentVariable("14043", Path.Combine(dir, "wp"));
        Application.persistentDataPath = dir;
        Debug.isDebugBuild = true;
        using var tool = new DesignTool(0);
        DesignToolLink.port = tool.Port;
        Main main = new GameObject().AddComponent<Main>();
        try {
            Send(main, "Start");
            // 40 steps of 1/30 s give the start about 1.33 s of game time to reach the level.
            for (int i = 0; i < 40; i++) {
                Time.Step(1f / 30f);
                Send(main, "Update");
            }
            Assert.Equal(12, Services.A<LevelCatalogue>().currentLevel.Id);
            Assert.True(WP.uv);
            Assert.Equal("x", WP.C);
            Assert.Equal(3, WP.ur);
            Assert.Contains("SettingsLog: ux = 12", File.ReadAllText(Path.Combine(dir, "hAppyNation.log")));
            // Waits for the game's connection before sending list; the last listed line ends with
            // the page's type name, PJ.
            tool.Accept(10000);
            Assert.EndsWith(" PJ", Run(tool, "list").Trim());
        } finally {
            Send(main, "OnApplicationQuit");
            Environment.SetEnvironmentVariable("14043", null);
            Debug.isDebugBuild = false;
            // WP keeps these settings in statics, so they are put back for the tests that follow.
            WP.uw = false; WP.ux = 10; WP.uv = false; WP.C = FBB.A(14146);
        }
    }

    [Fact]
    public void TheToolListsPagesGetsTheTreeMovesAndRemovesElementsUntilQuit() {
        using var tool = new DesignTool(0);
        DesignToolLink.port = tool.Port;
        // SE connects the link without a game start; Accept then takes that connection.
        DesignToolLink.SE();
        tool.Accept(10000);
        FM screen = FM.QE(new PlatformSetup("", new ScreenSize(960, 640), "Textures/textures").H(), FG.DG.A);
        // The menu's id is the second space-separated word of the last list line ending in " FM".
        string menu = Run(tool, "list").Split('\n').Last(line => line.EndsWith(" FM")).Split(' ')[1];
        Assert.Matches(@"\n        element id=20 ", Run(tool, "tree " + menu));

        Assert.Contains("done", Run(tool, "move " + menu + " 0 18 20 2 0"));
        // After the move, element 20 is two spaces less indented than the eight it had before.
        Assert.Matches(@"\n      element id=20 ", Run(tool, "tree " + menu));
        Time.Step(0.1f);
        screen.OC(0f);
        Assert.EndsWith(FBB.A(11798), Graphics.draws.First(d => d.texture != null).texture);

        Assert.Contains("done", Run(tool, "remove " + menu + " 0 2 13"));
        // Only the first tree in the reply is searched, the text before any second "\ntree".
        Assert.DoesNotContain("id=13 ", Run(tool, "tree " + menu).Split("\ntree")[0]);
        Assert.Contains("\nerror ", Run(tool, "tree 99"));

        // Quitting shuts the debug link: the mode flag drops and the tool's next command gets no
        // answer.
        Send(new GameObject().AddComponent<Main>(), "OnApplicationQuit");
        Assert.False(DebugHooks.DEBUG_MODE_ACTIVE);
        Assert.Contains("no answer", Run(tool, "list"));

        // A host that names an IPv6 address is reached too.
        var v6 = new System.Net.Sockets.TcpListener(System.Net.IPAddress.IPv6Loopback, 0);
        // Port 0 lets the system pick a free port, read back from LocalEndpoint.
        v6.Start();
        string host = DesignToolLink.host;
        DesignToolLink.host = "::1";
        DesignToolLink.port = ((System.Net.IPEndPoint)v6.LocalEndpoint).Port;
        try {
            DesignToolLink.SE();
            Assert.True(v6.AcceptSocketAsync().Wait(10000));
        } finally {
            // Quits again to close this connection, and restores the host for later tests.
            Send(new GameObject().AddComponent<Main>(), "OnApplicationQuit");
            DesignToolLink.host = host;
            v6.Stop();
        }
    }
}
