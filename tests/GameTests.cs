/*
 * Runs the ship's collision rules and the fuel meter on a small world with no art. The small
 * classes below supply a fixed time step, inert steering and a host that finds nothing, so each
 * test sends a collision through KD and reads the result from the world's state and the events
 * heard.
 */
using System.Collections.Generic;
using A;
using Xunit;

public class GameTests {
    /// <summary>
    /// B returns the step length dt and C always 0; a default Step, as in Still, advances no time.
    /// </summary>
    sealed class Step : RF {
        public float dt;
        public float B() { return dt; }
        public float C() { return 0; }
    }

    /// <summary>
    /// Answers 0 and false and ignores its calls.
    /// </summary>
    sealed class Straight : PS {
        public float ND() { return 0; }
        public bool OD() { return false; }
        public void PD() { }
        public void MB() { }
    }

    /// <summary>
    /// Every lookup answers null and D ignores the page, which is enough for HK to build without
    /// art.
    /// </summary>
    sealed class Host : QH {
        public SD A(string name) { return null; }
        public Font B(string name) { return null; }
        public LayoutResolution C() { return null; }
        public void D(GG content) { }
    }

    static readonly Step Still = new Step();

    // A world rolling in US, with checkpoints at 100 and 300 on a world 1000 rows long.
    static UR Rolling(List<string> heard) {
        Checkpoint[] checkpoints = { new Checkpoint(3, 100, 100, 1000), new Checkpoint(7, 300, 300, 1000) };
        UR world = new UR(new WR(new XR(10, 1000), new YR[0], new HS[0], checkpoints, null), null, new VR());
        // Each of the five events is recorded under its own name when heard.
        foreach (string name in new[] { "EVENT_SHIP_TAKES_DAMAGE", "EVENT_SHIP_ALIVE", "EVENT_SHIP_DEATH", FBB.A(16458), FBB.A(16888) })
            world.CB<TR>(name, (s, e) => heard.Add(name));
        world.PD();
        world.QE(new US(world));
        // Cleared after the ship is added, so only events caused by the test itself are counted.
        heard.Clear();
        return world;
    }

    /// <summary>
    /// BC gives back the US that Rolling put into the world.
    /// </summary>
    static US Ship(UR world) { return (US)world.BC(); }

    [Fact]
    public void HyperRefuelsAndBoosts() {
        UR world = Rolling(new List<string>());
        // Fuel is set to half first, so an awg of 1 afterwards shows a full refill.
        world.awq().C(0.5f);
        Ship(world).KD("bonus", "coll_hyper");
        Assert.True(world.awq().awh());
        Assert.Equal(1f, world.awq().awg());
    }

    [Fact]
    public void LockedObstacleStopsAtOnce() {
        UR world = Rolling(new List<string>());
        Ship(world).KD("wall", "coll_enter_lock");
        Assert.Equal(0f, world.awq().awj());
    }

    [Fact]
    public void ObstacleSlowsOnTheNextStepAndHurts() {
        var heard = new List<string>();
        UR world = Rolling(heard);
        Ship(world).KD("tree", "coll_enter");
        // The slowdown waits for the next step: awj is still 1 right after the hit.
        Assert.Equal(1f, world.awq().awj());
        world.BB(Still, Still, new Straight());
        Assert.True(world.awq().awj() < 1f);
        Assert.True(world.awq().B());
        Assert.Contains("EVENT_SHIP_TAKES_DAMAGE", heard);
    }

    [Fact]
    public void KillingPlaneFallsAndEndsTheRunAfterTheSlowDown() {
        var heard = new List<string>();
        UR world = Rolling(heard);
        new RunClock(world);
        // The run does not end at once: only FBB.A(16458) is heard at first, and FBB.A(16888)
        // comes after a step of 1.5 s.
        Ship(world).KD("killing_plane", "killing");
        Assert.False(world.awq().awd());
        Assert.Contains(FBB.A(16458), heard);
        Assert.DoesNotContain(FBB.A(16888), heard);
        world.BB(Still, Still, new Straight());
        world.BB(new Step { dt = 1.5f }, Still, new Straight());
        Assert.Contains(FBB.A(16888), heard);
    }

    [Fact]
    public void WarpRespawnsAtTheLastCheckpointPassedWithHalfTheFuel() {
        var heard = new List<string>();
        UR world = Rolling(heard);
        BS collisions = new BS(world, null);
        collisions.PD();
        // At distance 350 the last checkpoint passed is the one at 300, so yw is 300, and the warp
        // puts the ship at that checkpoint's numbers 7 and 300.
        collisions.QE(350, true);
        Assert.True(collisions.B);
        Assert.Equal(300, collisions.yw);
        Ship(world).KD(FBB.A(16787), "coll_warp");
        Assert.Equal(7f, world.awq().awf().A());
        Assert.Equal(300f, world.awq().awf().B());
        Assert.Equal(0.5f, world.awq().awg());
        Assert.Contains("EVENT_SHIP_ALIVE", heard);

        // A distance before the first checkpoint has none to spawn at: the ship crashes.
        collisions.PD();
        // 50 is short of the first checkpoint at 100.
        collisions.QE(50, true);
        Ship(world).KD(FBB.A(16787), "coll_warp");
        Assert.Contains("EVENT_SHIP_DEATH", heard);
    }

    // Fuel meter: no blink from 30%, a 3 s blink below it, a 0.6 s blink below 15%.
    [Theory]
    [InlineData(0.5f, 13, true)]
    [InlineData(0.2f, 13, true)]
    [InlineData(0.2f, 61, false)]
    [InlineData(0.1f, 13, false)]
    public void FuelMeterBlinks(float fuel, int steps, bool visible) {
        HK meter = (HK)new HK().NC(new Host());
        VU blink = new VU(meter);
        PlayerMotion player = new PlayerMotion(new GridPosition(new XR(10, 10)), new VR());
        player.C(fuel);
        // Each step is 0.05 s, so 13 steps are 0.65 s and 61 steps 3.05 s. At 20% fuel the gauge
        // is expected shown at 0.65 s, inside the first 3 s, and hidden at 3.05 s, just past it;
        // at 10% it is expected hidden at 0.65 s, just past 0.6 s; at 50% it never blinks.
        for (int i = 0; i < steps; i++)
            blink.A(new Step { dt = 0.05f }, player);
        Assert.Equal(visible, meter.fuelGaugeBG.fuelGauge.visible);
    }
}
