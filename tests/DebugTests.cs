using System;
using System.IO;
using System.Threading;
using A;
using UnityEngine;
using Xunit;

public class DebugTests {
    sealed class Bytes : DE {
        public byte[] got;
        public void RB(BinaryReader reader) { got = reader.ReadBytes(100); }
    }

    [Fact]
    public void OverrideFileSetsSettingsAndTheLogShowsThem() {
        string dir = Directory.CreateTempSubdirectory().FullName, prefix = Path.Combine(dir, "wp");
        File.WriteAllText(prefix + "14075", "14116 ux=1=4014\nux=4014\nuw=true=4014\r\nE=x=4014\nur=5\nqq=1=4014\n");
        Environment.SetEnvironmentVariable("14043", prefix);
        var log = new FileInfo(Path.Combine(dir, "log"));
        CD.A(new YC(log));
        try {
            WP.avs();
            Assert.Equal(4014, WP.ux);
            Assert.True(WP.uw);
            Assert.Equal("x", WP.E);
            Assert.Equal(3, WP.ur);
            RY unityLog = new GameObject().AddComponent<RY>();
            unityLog.A(typeof(WP));
            unityLog.A((YZ)null);
            Assert.Contains("RY: ux = 4014", File.ReadAllText(log.FullName));
        } finally {
            Environment.SetEnvironmentVariable("14043", null);
            WP.ux = 10; WP.uw = false; WP.E = null;
        }
    }

    [Fact]
    public void HooksAndLanguageReachTheHub() {
        var alerts = new object();
        R.A("ui.alert", alerts);
        R.A("en");
        Assert.Equal("en", R.A().A());
        WP.A("de");
        Assert.Equal("de", R.A().A());
        Assert.Same(alerts, R.A().A("ui.alert"));
        Assert.Null(R.A().A("ui.confirm"));
    }

    [Fact]
    public void DesignToolCommandsAreAnsweredAndFilesLoadThroughIt() {
        string dir = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllBytes(Path.Combine(dir, "level2888"), new byte[] { 7, 8, 9 });
        using var tool = new DesignTool(0);
        MR.ej = tool.Port;
        MR.SE();
        tool.Accept();
        Assert.True(R.DEBUG_MODE_ACTIVE);

        tool.ListPages();
        Assert.Equal(0, tool.Next("1610").ReadInt32());
        tool.PageTree(5);
        Assert.Equal("5235586", tool.Next("error").ReadString());
        tool.RemoveChild(6, 0, 1, 0);
        Assert.Equal("5236586", tool.Next("error").ReadString());

        CE loader = MR.A(null, null);
        var file = new Bytes();
        DF load = loader.U("level", file);
        bool loaded = false;
        load.CB<EF>("3025", (s, e) => loaded = true);
        load.Y();
        tool.ServeFile(dir);
        for (int i = 0; i < 100 && !loaded; i++) {
            Thread.Sleep(20);
            ((NE)loader).BB();
        }
        Assert.Equal(new byte[] { 7, 8, 9 }, file.got);

        R.atv();
        Assert.False(R.DEBUG_MODE_ACTIVE);
        Assert.Throws<EndOfStreamException>(() => tool.Next("none"));
    }
}
