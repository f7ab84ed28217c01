using System.Linq;
using A;
using Xunit;

public class UITests {
    /// <summary>Every texture is this 200 x 300 one; Game records what the screens ask of the game.</summary>
    sealed class Art : AG, SD {
        public SD A(string name) { return this; }
        public HH B(string name) { return null; }
        public SD FB() { return this; }
        public void GB(QD color) { }
        public void HB(B transform) { }
        public SD IB(QD color) { return this; }
        public int JB() { return 200; }
        public int KB() { return 300; }
        public string LB() { return null; }
        public void MB() { }
        public FI NB(FI region, QD color) { return region; }
    }

    sealed class Game : KW, HY, YE, XE {
        public string log = "";
        public void CE() { log += "resume"; }
        public void DE() { }
        public void EE() { }
        public void C() { log += "back"; }
        public XE ZB(string name) { return this; }
        public void A(bool value) { }
        public void B() { }
        public void D() { }
        public void E(bool value) { }
        public bool F() { return false; }
        public bool G() { return false; }
    }

    static PH Screen() {
        return new PH(new Art(), new KI(960, 640), null);
    }

    [Fact]
    public void PauseScreenTakesClicksInItsZonesAndWipesAwayBeforeResuming() {
        Game game = new Game();
        ME.A<YE>(game);
        YM screen = YM.QE(Screen(), FG.DG.B);
        screen.QE().sg = game;
        screen.OC(0.3f);
        GI panel = (GI)screen.QE().main.pauseScreen.pausePanel.elementVisual;
        ZF placed = screen.drawn.draws.Single(d => d.visual == panel).frame;
        Assert.Equal(new[] { 380f, 0f, 200f, 300f }, new[] { placed.jb.at, placed.jb.au, placed.jc.A, placed.jc.B });

        screen.Press(10, 10);
        screen.ava();
        Assert.Equal("", game.log);

        screen.Press(480, 180);
        screen.ava();
        screen.OC(0.15f);
        Assert.Equal(-320f, screen.drawn.draws.Single(d => d.visual == panel).frame.jb.au);
        Assert.Equal("", game.log);
        screen.OC(0.15f);
        Assert.Equal("resume", game.log);
    }

    [Fact]
    public void RankingScreenGoesBackOnTheBackKeyAndListsOneLinePerScore() {
        Game game = new Game();
        RankingPresentation screen = RankingPresentation.Make(Screen(), FG.DG.B);
        screen.root.navigator = game;
        TimeDisplacementAxis ranking = new TimeDisplacementAxis();
        foreach (string name in new[] { "a", "b", "c" })
            ranking.lineListEntries().Add(new DatasetUnit { name = name, score = 5 });
        ScoreContainer scores = screen.root.main.rankingScreen.sheet.scoreListClipper.scoreListScroller.scoreContainer;
        scores.GetScoreHeight(ranking);
        screen.OC(0f);
        Assert.Equal(3, scores.GC().D());
        Assert.Contains(screen.drawn.draws, d => d.text == "2 b 5");

        screen.Key(MH.MZ.NZ);
        screen.ava();
        Assert.Equal("back", game.log);
    }
}
