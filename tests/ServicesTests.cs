using System;
using System.IO;
using A;
using UnityEngine;
using Xunit;

public class ServicesTests {
    static string NewDataFolder() {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        Application.persistentDataPath = folder;
        return folder;
    }

    [Fact]
    public void StorageKeepsAValueForANewStorageOverTheSameFolder() {
        NewDataFolder();
        new KE(new CAB()).WB("level/7548 best", "12.5");

        QE restarted = new KE(new CAB());
        Assert.Equal("12.5", restarted.XB("level/7548 best"));
        Assert.Null(restarted.XB("never written"));
    }

    [Fact]
    public void CrashReportIsWrittenToTheDataFolder() {
        string folder = NewDataFolder();
        AX.A("broken frame\n  at Main.Update");

        Assert.Contains("broken frame\n  at Main.Update", File.ReadAllText(Path.Combine(folder, "crash.log")));
    }

    [Fact]
    public void RecordsKeepTheBetterScoreAcrossARestart() {
        NewDataFolder();
        var levels = new ZW(VI.A).QE();
        VQ records = Records(levels);
        int changes = 0;
        records.CB<SQ>(PQ.A, (sender, e) => changes++);

        QQ first = records.GD(levels[0]);
        first.A(QW.QE(42.3f));
        records.FD(first);
        first.A(QW.QE(17f));
        records.FD(first);
        Assert.Equal(1, changes);

        VQ restarted = Records(levels);
        Assert.Equal(42.3f, restarted.GD(levels[0]).A().QE());
        Assert.Equal(0f, restarted.GD(levels[1]).A().QE());
    }

    static VQ Records(System.Collections.ObjectModel.ReadOnlyCollection<VW> levels) {
        return new PQ(new OQ(new KE(new CAB()), new YQ(null)), levels);
    }

    [Fact]
    public void PlayerNameIsStoredAndReadBack() {
        NewDataFolder();
        MQ account = new LQ(new KE(new CAB()));
        Assert.False(account.CD());

        account.BD("Ada");

        MQ restarted = new LQ(new KE(new CAB()));
        Assert.Equal("Ada", restarted.Z());
        Assert.True(restarted.CD());
    }

    [Fact]
    public void NamePromptHandsTheTypedTextToTheListenerOnTheNextFrame() {
        var events = new OE();
        ME.A<OE>(events);
        var listener = new Listener();
        new FZ(new GZ()).EB(listener, "Ada", "Ada");
        events.BB();
        Assert.Null(listener.finished);

        Native.TextPrompt.Type("Grace");
        events.BB();
        Assert.Equal(("Grace", "Grace"), (listener.shown, listener.finished));
    }

    sealed class Listener : UC {
        public string shown, finished;

        public void A(string text) {
            shown = text;
        }

        public void B(string text) {
            finished = text;
        }
    }
}
