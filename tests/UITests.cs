/*
 * Drives the pause and ranking screens with a stub art source, whose textures are all 200 x 300,
 * and a Game stub that logs the calls screens make back to the game. Assertions read draw
 * rectangles from Graphics.draws and the text accumulated in game.log.
 */
using System.Collections.Generic;
using System.Linq;
using A;
using Xunit;

public class UITests {
    /// <summary>Every texture is a 200 x 300 one (laid out 1:1 on the screen); Game records what the screens ask of the game.</summary>
    sealed class Art : AG {
        /// <summary>
        /// The texture is named after the request, so a test can find its draws by name.
        /// </summary>
        public SD A(string name) {
            var texture = new MaterialTexture(new VD(name), new BE("art"));
            texture.material.mainTexture = new UnityEngine.Texture2D(200, 300) { name = name };
            return texture;
        }
        public Font B(string name) { return new Font(name); }
    }

    sealed class Game : KW, HY, YE, XE {
        /// <summary>
        /// Only CE and C append, so the log shows which of them ran, in order.
        /// </summary>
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
        // Sets the global scaling to 1 for 1:1 layout; RenderingTests' Setup sets it to 2.
        Scaling.bw = 1;
        return new PH(new Art(), new ScreenSize(960, 640), new LayoutResolution("", 960, 640), new SceneRenderer());
    }

    [Fact]
    public void PauseScreenTakesClicksInItsZonesAndWipesAwayBeforeResuming() {
        Game game = new Game();
        Services.A<YE>(game);
        YM screen = YM.QE(Screen(), FG.DG.B);
        screen.QE().sg = game;
        screen.OC(0.3f);
        GI panel = (GI)screen.QE().main.pauseScreen.pausePanel.elementVisual;
        UnityEngine.Rect placed = UnityEngine.Graphics.draws.Last(d => d.texture == panel.textureName).screenRect;
        // A 200-wide panel centred on 960 starts at x = (960 - 200) / 2 = 380.
        Assert.Equal(new[] { 380f, 0f, 200f, 300f }, new[] { placed.x, placed.y, placed.width, placed.height });

        // (10, 10) is outside the panel, so nothing is logged.
        screen.Press(10, 10);
        screen.ava();
        Assert.Equal("", game.log);

        // (480, 180) falls inside the panel (x 380 to 580, y 0 to 300); resume is logged only
        // after the wipe finishes 0.3 s later.
        screen.Press(480, 180);
        screen.ava();
        screen.OC(0.15f);
        Assert.Equal(-320f, UnityEngine.Graphics.draws.Last(d => d.texture == panel.textureName).screenRect.y);
        Assert.Equal("", game.log);
        screen.OC(0.15f);
        Assert.Equal("resume", game.log);
    }

    [Fact]
    public void RankingScreenGoesBackOnTheBackKeyAndListsOneLinePerScore() {
        Game game = new Game();
        RankingPresentation screen = RankingPresentation.Make(Screen(), FG.DG.B);
        screen.root.navigator = game;
        // All three scores are equal, so the listing follows input order and b is second.
        var ranking = new TimeDisplacementAxis(new List<DatasetUnit> { new DatasetUnit("a", 5), new DatasetUnit("b", 5), new DatasetUnit("c", 5) });
        ScoreContainer scores = screen.root.main.rankingScreen.sheet.scoreListClipper.scoreListScroller.scoreContainer;
        scores.GetScoreHeight(ranking);
        screen.OC(0f);
        Assert.Equal(3, scores.GC().D());
        Assert.Contains(UnityEngine.Graphics.draws, d => d.text == "2 b 5");

        screen.Key(KeyEvent.MZ.NZ);
        screen.ava();
        Assert.Equal("back", game.log);
    }
}
