using System;
using System.IO;
using System.Linq;
using System.Reflection;
using A;
using UnityEngine;
using Xunit;

public class MainTests {
    /// <summary>
    /// A device starts the game once a process; the level pages, sheets and buttons keep the lock
    /// and record services of the first start in statics, so each test start points them at its own.
    /// </summary>
    internal static Main Started(string data) {
        Application.persistentDataPath = data;
        Main main = new GameObject().AddComponent<Main>();
        Send(main, "Start");
        foreach (var (type, name) in new[] { (typeof(PL), "levelStates"), (typeof(PL), "levelInfos"), (typeof(TK.SK), "phaseService"), (typeof(RM.QM), "sharedInstance") })
            type.GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, name == "levelInfos" ? (object)Services.A<VQ>() : Services.A<LevelLocks>());
        return main;
    }

    internal static void Send(Main main, string message) {
        typeof(Main).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
    }

    [Fact]
    public void StartRegistersTheServicesAndShowsThePackMenu() {
        string data = Directory.CreateTempSubdirectory().FullName;
        Main main = Started(data);
        for (int i = 0; i < 40; i++) {
            Time.Step(1f / 30f);
            Send(main, "Update");
        }
        Assert.All(new object[] { Services.A<WorkerQueue>(), Services.A<LevelCatalogue>(), Services.A<L>(), Services.A<MAB>(), Services.A<QE>(), Services.A<BR>(), Services.A<VQ>(),
            Services.A<LevelLocks>(), Services.A<WE>(), Services.A<YE>(), Services.A<SoundEffects>(), Services.A<GameSounds>(), Services.A<MQ>(), Services.A<HX>(), Services.A<VC>() }, Assert.NotNull);
        Assert.Contains(Graphics.draws, d => d.texture != null && d.texture.EndsWith("/" + FBB.A(8593)));
        Assert.Contains("application start", File.ReadAllText(Path.Combine(data, "hAppyNation.log")));
    }

    [Fact]
    public void AFrameThatThrowsReachesTheCrashReportAndQuits() {
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        Main main = new GameObject().AddComponent<Main>();
        // A frame with no executor, as after a failed initialisation.
        Send(main, "InitialiseLogging");
        Send(main, "Update");
        Assert.True(Application.quitRequested);
        Assert.Contains("at Main.Update()", File.ReadAllText(Path.Combine(Application.persistentDataPath, "crash.log")));
    }
}
