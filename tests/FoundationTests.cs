/*
 * Checks that events reach only listeners of their name and kind, and that a logger taken before
 * the file appender is set still writes to the file.
 */
using System;
using System.IO;
using A;
using Xunit;

// The game keeps its services, time and input in statics, as Unity does: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FoundationTests {
    [Fact]
    public void EventsReachTheListenersOfTheirNameAndKindUntilRemoved() {
        var hub = new EventDispatcher();
        int gates = 0, pauses = 0;
        object seenSender = null;
        EventHandler<AS> onGate = (sender, e) => { gates++; seenSender = sender; };
        hub.CB<AS>(AS.ys, onGate);
        hub.CB<PU>(PU.B, (sender, e) => pauses++);

        // Only AS.ys and PU.B have listeners, so the PU.A event reaches none; the later AS event
        // carries "forwarder" as its sender.
        hub.QE<AS>(new AS(AS.ys, 3f));
        hub.QE<PU>(new PU(PU.A));
        hub.QE<AS>("forwarder", new AS(AS.ys, 4f));
        Assert.Equal((2, 0), (gates, pauses));
        Assert.Equal("forwarder", seenSender);

        hub.DB<AS>(AS.ys, onGate);
        hub.QE<AS>(new AS(AS.ys, 5f));
        hub.QE<PU>(new PU(PU.B));
        Assert.Equal((2, 1), (gates, pauses));

        // QE with no arguments drops every listener, so the next PU.B event leaves pauses at 1.
        hub.QE();
        hub.QE<PU>(new PU(PU.B));
        Assert.Equal(1, pauses);
    }

    [Fact]
    public void LoggersMadeBeforeTheFileAppenderWriteToIt() {
        BD early = LogFactory.A(typeof(FoundationTests));
        // A new random folder under the temp path, so no two runs share a log file; the test
        // expects it to exist once the logger writes.
        var file = new FileInfo(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "/game.log"));
        LogFactory.A(new FileAppender(file));

        early.B("started");
        // The exception's message is expected in the log as well.
        early.D("failed", new InvalidOperationException("broken"));

        string text = File.ReadAllText(file.FullName);
        Assert.Contains("INFO FoundationTests: started", text);
        Assert.Contains("ERROR FoundationTests: failed", text);
        Assert.Contains("broken", text);
    }
}
