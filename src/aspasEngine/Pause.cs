using System;
using System.Collections.Generic;

namespace aspasEngine {

    public sealed class PauseMain : Destination {
        public PausePanel pausePanel { get; private set; }

        public WipeHub apperance { get; private set; }
        public WipeHub disapperance { get; private set; }

        public PauseMain() {}
        public PauseMain(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 2;
            name = ResourceNames.Get(12053);
            visible = true;
            clipChildren = false;
            color = new RGBA(1f, 1f, 1f, 1f);
            elementVisual = Visual.none;
            geometry = new Geometry(new float[] {0, 0, 1, 1}, new float[4]);
            this.Do(new Responser());

            pausePanel = new PausePanel(interfacePageContent);
            pausePanel.Makeup(open);
            this.visual().Add(pausePanel);

            // Appearance and disappearance use the same WipeWay and 0.3 duration; they differ only
            // in the boolean flag.
            apperance = new WipeHub(0.3f, true, new WipeWay(0, -1, 0, 0));
            this.Ziel(apperance);
            disapperance = new WipeHub(0.3f, false, new WipeWay(0, -1, 0, 0));
            this.Ziel(disapperance);

            // Each event with this name replays the appearance wipe via WhenKeyDowned.
            this.Listen<TickAL>(ResourceNames.Get(8340), this.WhenKeyDowned);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }

        private PlayPresentation.Root main()
        {
            return (PlayPresentation.Root) this.interfacePageContent;
        }

        public void WhenKeyDowned(object sender, TickAL aParams) {
            this.Migrate(apperance);
        }

        /// <summary>
        /// Plays the disappearance wipe, then calls whenEnd.
        /// </summary>
        public void Hide(Action whenEnd) {
            this.Migrate(disapperance, whenEnd);
        }
    }

    public sealed class PausePanel : Destination {
        public ResumeButton resumeButton { get; private set; }
        public RestartButton restartButton { get; private set; }
        public BackToMenuButton backButton { get; private set; }

        public PausePanel() {}
        public PausePanel(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 3;
            name = ResourceNames.Get(12076);
            visible = true;
            clipChildren = false;
            color = new RGBA(1f, 1f, 1f, 1f);
            elementVisual = new Rectangular(ResourceNames.Get(12097), new ARect(new APoint(0, 0), new APoint(1, 1)));
            geometry = new RelativeGeometry(elementVisual, new VLineDimension(0.5f, 0, 0, 0), new VLineDimension(0.5f, 0, 0, 0));
            this.Do(new Responser());

            resumeButton = new ResumeButton(interfacePageContent);
            resumeButton.Makeup(open);
            this.visual().Add(resumeButton);

            restartButton = new RestartButton(interfacePageContent);
            restartButton.Makeup(open);
            this.visual().Add(restartButton);

            backButton = new BackToMenuButton(interfacePageContent);
            backButton.Makeup(open);
            this.visual().Add(backButton);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }
    }

    public sealed class BackToMenuButton : Destination {
        public BackToMenuZone reactiveZone { get; private set; }
        public BackToMenuText backToMenuText { get; private set; }

        public BackToMenuButton() {}
        public BackToMenuButton(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 10;
            name = ResourceNames.Get(11871);
            visible = true;
            clipChildren = false;
            color = new RGBA(1f, 1f, 1f, 1f);
            elementVisual = Visual.none;
            // The three buttons take stacked vertical bands: resume 0.54–0.67, restart 0.68–0.82
            // and back 0.83–0.98. These bands must stay separate so their zones do not overlap.
            geometry = new Geometry(new float[] {0, 0.83f, 1, 0.98f}, new float[4]);
            this.Do(new Responser());

            reactiveZone = new BackToMenuZone(interfacePageContent);
            reactiveZone.Makeup(open);
            this.visual().Add(reactiveZone);

            backToMenuText = new BackToMenuText(interfacePageContent);
            backToMenuText.Makeup(open);
            this.visual().Add(backToMenuText);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }
    }

    public sealed class BackToMenuText : Destination {
        public BackToMenuText() {}
        public BackToMenuText(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 12;
            name = ResourceNames.Get(12130);
            visible = true;
            clipChildren = false;
            color = new RGBA(0.2509804f, 0.46666667f, 0.19607843f, 1f);
            elementVisual = new TextLabel(ResourceNames.Get(12159), new TextPlug(TextPlug.HorizontalAlign.HCENTER, TextPlug.VerticalAlign.TOP), ResourceNames.Get(8416), 30, null);
            geometry = new Geometry(new float[] {0, 0.1f, 1, 1}, new float[4]);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }
    }

    public sealed class BackToMenuZone : Destination {
        public BackToMenuZone() {}
        public BackToMenuZone(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 11;
            name = ResourceNames.Get(10078);
            visible = true;
            clipChildren = false;
            // Alpha 0 keeps the zone invisible while it still covers the whole button as its hit
            // area.
            color = new RGBA(1f, 1f, 1f, 0f);
            elementVisual = new Rectangular(ResourceNames.Get(8349), new ARect(new APoint(0, 0), new APoint(1, 1)));
            geometry = new Geometry(new float[] {0, 0, 1, 1}, new float[4]);

            // Click and release handlers share one event name, so both fire together. The first
            // closes the pause with BackToMenu; the second sets the switch to false.
            this.Listen<PointerAL>(ResourceNames.Get(6043), this.WhenClicked);
            this.Listen<PointerAL>(ResourceNames.Get(6043), this.WhenReleased);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }

        private PlayPresentation.Root main()
        {
            return (PlayPresentation.Root) this.interfacePageContent;
        }

        /// <summary>
        /// BackToMenu is handed to ClosePause rather than called directly.
        /// </summary>
        public void WhenClicked(object sender, PointerAL aParams) {
            this.main().ClosePause(this.main().game.BackToMenu);
        }

        public void WhenReleased(object sender, PointerAL aParams) {
            StateBoard board = Services.Find<StateBoard>();
            board.Switch(ResourceNames.Get(10103)).Set(false);
        }
    }

    public sealed class RestartButton : Destination {
        public RestartZone reactiveZone { get; private set; }
        public RestartText restartText { get; private set; }

        public RestartButton() {}
        public RestartButton(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 7;
            name = ResourceNames.Get(12198);
            visible = true;
            clipChildren = false;
            color = new RGBA(1f, 1f, 1f, 0.9529412f);
            elementVisual = Visual.none;
            geometry = new Geometry(new float[] {0, 0.68f, 1, 0.82f}, new float[4]);
            this.Do(new Responser());

            reactiveZone = new RestartZone(interfacePageContent);
            reactiveZone.Makeup(open);
            this.visual().Add(reactiveZone);

            restartText = new RestartText(interfacePageContent);
            restartText.Makeup(open);
            this.visual().Add(restartText);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }
    }

    public sealed class RestartZone : Destination {
        public RestartZone() {}
        public RestartZone(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 8;
            name = ResourceNames.Get(10078);
            visible = true;
            clipChildren = false;
            color = new RGBA(1f, 1f, 1f, 0f);
            elementVisual = new Rectangular(ResourceNames.Get(8349), new ARect(new APoint(0, 0), new APoint(1, 1)));
            geometry = new Geometry(new float[] {0, 0, 1, 1}, new float[4]);

            // As with the other zones, click and release are registered on the same event name.
            this.Listen<PointerAL>(ResourceNames.Get(6043), this.WhenClicked);
            this.Listen<PointerAL>(ResourceNames.Get(6043), this.WhenReleased);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }

        private PlayPresentation.Root main()
        {
            return (PlayPresentation.Root) this.interfacePageContent;
        }

        /// <summary>
        /// Restart is handed to ClosePause rather than called directly.
        /// </summary>
        public void WhenClicked(object sender, PointerAL aParams) {
            this.main().ClosePause(this.main().game.Restart);
        }

        public void WhenReleased(object sender, PointerAL aParams) {
            StateBoard board = Services.Find<StateBoard>();
            board.Switch(ResourceNames.Get(10103)).Set(false);
        }
    }

    public sealed class RestartText : Destination {
        public RestartText() {}
        public RestartText(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 9;
            name = ResourceNames.Get(12225);
            visible = true;
            clipChildren = false;
            color = new RGBA(0.2509804f, 0.46666667f, 0.19607843f, 1f);
            elementVisual = new TextLabel(ResourceNames.Get(12248), new TextPlug(TextPlug.HorizontalAlign.HCENTER, TextPlug.VerticalAlign.TOP), ResourceNames.Get(8416), 30, null);
            geometry = new Geometry(new float[] {0, 0.2f, 1, 1}, new float[4]);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }
    }

    public sealed class ResumeButton : Destination {
        public ResumeZone reactiveZone { get; private set; }
        public ResumeText resumeText { get; private set; }

        public ResumeButton() {}
        public ResumeButton(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 4;
            name = ResourceNames.Get(12281);
            visible = true;
            clipChildren = false;
            color = new RGBA(1f, 1f, 1f, 0.8f);
            elementVisual = Visual.none;
            geometry = new Geometry(new float[] {0, 0.54f, 1, 0.67f}, new float[4]);
            this.Do(new Responser());

            reactiveZone = new ResumeZone(interfacePageContent);
            reactiveZone.Makeup(open);
            this.visual().Add(reactiveZone);

            resumeText = new ResumeText(interfacePageContent);
            resumeText.Makeup(open);
            this.visual().Add(resumeText);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }
    }

    public sealed class ResumeZone : Destination {
        public ResumeZone() {}
        public ResumeZone(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 5;
            name = ResourceNames.Get(10078);
            visible = true;
            clipChildren = false;
            color = new RGBA(1f, 1f, 1f, 0f);
            elementVisual = new Rectangular(ResourceNames.Get(8349), new ARect(new APoint(0, 0), new APoint(1, 1)));
            geometry = new Geometry(new float[] {0, 0, 1, 1}, new float[4]);

            this.Listen<PointerAL>(ResourceNames.Get(6043), this.WhenClicked);
            this.Listen<KeyAL>(ResourceNames.Get(6022), this.WhenKeyPressed);
            this.Listen<PointerAL>(ResourceNames.Get(6043), this.WhenReleased);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }

        private PlayPresentation.Root main()
        {
            return (PlayPresentation.Root) this.interfacePageContent;
        }

        /// <summary>
        /// ClosePause is given the game's resume action to run, rather than calling it directly
        /// here.
        /// </summary>
        public void WhenClicked(object sender, PointerAL aParams) {
            this.main().ClosePause(this.main().game.Resume);
        }

        /// <summary>
        /// Only the Confirm key resumes. Other keys are ignored.
        /// </summary>
        public void WhenKeyPressed(object sender, KeyAL aParams) {
            if (aParams.key == InputKey.Confirm) {
                this.main().ClosePause(this.main().game.Resume);
            }
        }

        /// <summary>
        /// Both handlers are registered for the same event name, so this flag reset accompanies
        /// every resume click.
        /// </summary>
        public void WhenReleased(object sender, PointerAL aParams) {
            StateBoard board = Services.Find<StateBoard>();
            board.Switch(ResourceNames.Get(10103)).Set(false);
        }
    }

    public sealed class ResumeText : Destination {
        public ResumeText() {}
        public ResumeText(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 6;
            name = ResourceNames.Get(12306);
            visible = true;
            clipChildren = false;
            color = new RGBA(0.2509804f, 0.46666667f, 0.19607843f, 1f);
            elementVisual = new TextLabel(ResourceNames.Get(8708), new TextPlug(TextPlug.HorizontalAlign.HCENTER, TextPlug.VerticalAlign.TOP), ResourceNames.Get(8416), 30, null);
            geometry = new Geometry(new float[] {0, 0, 1, 1}, new float[4]);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }
    }

    public sealed class RankingPresentation : AbstractPresentation {
        private RankingPresentation(ViewPort screen, AbstractPresentation.Level level) : base(screen, level) {}

        /// <summary>
        /// The root is set before Start, so Start runs with the ranking tree in place.
        /// </summary>
        public static RankingPresentation Make(ViewPort screen, AbstractPresentation.Level level) {
            RankingPresentation w = new RankingPresentation(screen, level);
            w.SetRoot(Root.Make(w, screen));
            w.Start();
            return w;
        }

        public static Root MakeRoot(AbstractPresentation owner, CGSize open) {
            return Root.Make(owner, open);
        }

        public Root root {
            get {
                return (Root) this.scene;
            }
        }

        public sealed class Root : Scene {
            public Navigator navigator;

            public Ranking main { get; private set; }

            /// <summary>
            /// main is first taken from the scene's first element. Append then overwrites it with
            /// each appended element.
            /// </summary>
            private Root(string id, long revHint) : base(id, revHint) {
                this.main = (Ranking) base.FirstElement();
            }

            /// <summary>
            /// The ranking tree is made up before it is appended, so Append already sees its
            /// finished children.
            /// </summary>
            public static Root Make(AbstractPresentation owner, CGSize open) {
                Root w = new Root(ResourceNames.Get(8509), 1323441705000L);
                Destination z = new Ranking(w);
                z.Makeup(open);
                w.Append(z);
                return w;
            }

            /// <summary>
            /// Every appended element becomes main, and the cast throws unless it is a Ranking.
            /// </summary>
            public void Append(Destination a) {
                base.Append(a);
                this.main = (Ranking) a;
            }

            /// <summary>
            /// navigator is a public field that must be assigned before this runs. If it is null,
            /// the call throws a NullReferenceException.
            /// </summary>
            public void GoBack() {
                navigator.Back();
            }
        }
    }

    public sealed class Ranking : Destination {
        public RankingScreen rankingScreen { get; private set; }

        public Ranking() {}
        public Ranking(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 1;
            name = ResourceNames.Get(8331);
            visible = true;
            clipChildren = false;
            color = new RGBA(1f, 1f, 1f, 1f);
            elementVisual = Visual.none;
            geometry = new Geometry(new float[] {0, 0, 1, 1}, new float[4]);

            this.Do(new Responser());

            // Append the RankingScreen to the Ranking
            rankingScreen = new RankingScreen(interfacePageContent);
            rankingScreen.Makeup(open);
            this.visual().Add(rankingScreen);

            this.Forward(new TickAL(ResourceNames.Get(8340)));

            return this;
        }
    }

    public sealed class RankingScreen : Destination {
        // Declare the sheet
        public RankingSheet sheet { get; private set; }

        // Panel apperance & disapperance
        public WipeHub apperance { get; private set; }
        public WipeHub disapperance { get; private set; }


        public RankingScreen() {}
        public RankingScreen(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 2;
            name = ResourceNames.Get(12327);
            visible = true;
            clipChildren = false;
            color = new RGBA(1f, 1f, 1f, 1f);
            elementVisual = Visual.none;
            geometry = new Geometry(new float[] {0, 0, 1, 1}, new float[4]);

            this.Do(new Responser());

            sheet = new RankingSheet(interfacePageContent);
            sheet.Makeup(open);
            this.visual().Add(sheet);

            // Appearance and disappearance use opposite horizontal WipeWay values.
            apperance = new WipeHub(0.3f, true, new WipeWay(1, 0, 0, 0));
            this.Ziel(apperance);
            disapperance = new WipeHub(0.3f, false, new WipeWay(-1, 0, 0, 0));
            this.Ziel(disapperance);

            this.Listen<TickAL>(ResourceNames.Get(8340), this.WhenKeyDowned);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }

        private RankingPresentation.Root main()
        {
            return (RankingPresentation.Root) this.interfacePageContent;
        }


        public void WhenKeyDowned(object sender, TickAL aParams) {
            this.Migrate(apperance);
        }

        /// <summary>
        /// Replays the appearance wipe, this time with a callback when it ends.
        /// </summary>
        public void Drop(Action whenEnd) {
            this.Migrate(apperance, whenEnd);
        }

        /// <summary>
        /// Plays the disappearance wipe, then calls whenEnd.
        /// </summary>
        public void Disapper(Action whenEnd) {
            this.Migrate(disapperance, whenEnd);
        }

    }

    public sealed class RankingSheet : Destination {

        public ScoreListClipper scoreListClipper { get; private set; }
        public RankingBackButton backButton { get; private set; }

        public RankingSheet() {}
        public RankingSheet(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 3;
            name = ResourceNames.Get(12354);
            visible = true;
            clipChildren = false;
            color = new RGBA(1f, 1f, 1f, 1f);
            elementVisual = new Rectangular(ResourceNames.Get(8758), new ARect(new APoint(0, 0), new APoint(1, 1)));
            // The sheet is placed relative to its own image rather than stretched to the parent.
            geometry = new RelativeGeometry(elementVisual, new VLineDimension(0.5f, 0.59f, 0, 0), new VLineDimension(0.5f, 0.5f, 0, 0));
            this.Do(new Responser());

            // Append the ScoreListClipper
            scoreListClipper = new ScoreListClipper(interfacePageContent);
            scoreListClipper.Makeup(open);
            this.visual().Add(scoreListClipper);

            backButton = new RankingBackButton(this.interfacePageContent);
            backButton.Makeup(open);
            this.visual().Add(backButton);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }

    }

    public sealed class RankingBackButton : Destination {
        public RankingBackButton() {}
        public RankingBackButton(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 9;
            name = ResourceNames.Get(11871);
            visible = true;
            clipChildren = false;
            color = new RGBA(1f, 1f, 1f, 1f);
            elementVisual = new Rectangular(ResourceNames.Get(8695), new ARect(new APoint(0, 0), new APoint(1, 1)));
            // Placed relative to its image near the sheet's right and bottom edges.
            geometry = new RelativeGeometry(elementVisual, new VLineDimension(0.95f, 1, 0, 0), new VLineDimension(1, 1, 0, 0));
            this.Do(new Responser());

            // The label is a plain Destination built here, so no subclass handles it.
            this.visual().Add(this.MakeLabel(open));

            this.Listen<PointerAL>(ResourceNames.Get(6043), this.WhenClicked);
            this.Listen<KeyAL>(ResourceNames.Get(6022), this.WhenKeyPressed);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }

        private Destination MakeLabel(CGSize open) {
            Destination label = new Destination(interfacePageContent);
            label.id = 10;
            label.name = string.Empty;
            label.visible = true;
            label.clipChildren = false;
            label.color = new RGBA(0.45882353f, 0.09803922f, 0, 1);
            label.elementVisual = new TextLabel(ResourceNames.Get(11892), new TextPlug(TextPlug.HorizontalAlign.HCENTER, TextPlug.VerticalAlign.VCENTER), ResourceNames.Get(8416), 20, null);
            label.geometry = new Geometry(new float[] {0, 0, 1, 1}, new float[4]);
            return label;
        }

        private RankingPresentation.Root main()
        {
            return (RankingPresentation.Root) this.interfacePageContent;
        }

        /// <summary>
        /// Pointer and key events both go back. The key handler does not check which key was
        /// pressed.
        /// </summary>
        public void WhenClicked(object sender, PointerAL aParams) {
            this.main().GoBack();
        }

        /// <summary>
        /// Any key goes back, unlike ResumeZone, which only reacts to Confirm.
        /// </summary>
        public void WhenKeyPressed(object sender, KeyAL aParams) {
            this.main().GoBack();
        }
    }

    public sealed class ScoreListClipper : Destination {
        public ScoreListScroller scoreListScroller { get; private set; }

        public ScoreListClipper() {}
        public ScoreListClipper(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 4;
            name = ResourceNames.Get(12365);
            visible = true;
            // Clipping here is what hides the parts of the scrolled list outside the 0.1–0.9
            // bounds. WhenChangedValue reads these same bounds to size the view.
            clipChildren = true;
            color = new RGBA(1f, 1f, 1f, 1f);
            elementVisual = Visual.none;
            geometry = new Geometry(new float[] {0.1f, 0.1f, 0.9f, 0.9f}, new float[4]);
            this.Do(new Responser());

            scoreListScroller = new ScoreListScroller(interfacePageContent);
            scoreListScroller.Makeup(open);
            this.visual().Add(scoreListScroller);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }
    }

    public sealed class ScoreListScroller : Destination {

        public PlayerInfoText playerInfoText { get; private set; }

        public ScoreContainer scoreContainer { get; private set; }

        private BackAndForthContainerValueScroller cachedContainerValueScroller;

        /// <summary>
        /// Starts as true, so drags are ignored until WhenChangedValue has measured the content.
        /// That also keeps WhenDragged away from cachedContainerValueScroller while it is still
        /// null.
        /// </summary>
        private bool isScrollViewDisabled = true;

        public ScoreListScroller() {}
        public ScoreListScroller(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 5;
            name = ResourceNames.Get(12398);
            visible = true;
            clipChildren = false;
            color =  new RGBA(1f, 1f, 1f, 1f);
            elementVisual = Visual.none;

            // Create & init the geometry
            this.geometry = new BackAndForthContainerValueScroller();
            this.Do(new Responser());

            // Append the PlayerInfoText
            playerInfoText = new PlayerInfoText(interfacePageContent);
            playerInfoText.Makeup(open);
            this.visual().Add(playerInfoText);

            // Append the ScoreContainer
            scoreContainer = new ScoreContainer(interfacePageContent);
            scoreContainer.Makeup(open);
            this.visual().Add(scoreContainer);

            this.Listen<TickAL>(ResourceNames.Get(8340), this.WhenChangedGeometry);

            this.Listen<PointerAL>(ResourceNames.Get(6068), this.WhenDragged);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }

        private RankingPresentation.Root main() {
            return (RankingPresentation.Root) this.interfacePageContent;
        }

        public void WhenChangedGeometry (object sender, TickAL aParams) {
            // A new scroller is made on every call, so any earlier container height and value set
            // on the old one are dropped.
            this.cachedContainerValueScroller = new BackAndForthContainerValueScroller();
            this.geometry = this.cachedContainerValueScroller;
        }

        public void WhenDragged (object sender, PointerAL aParams) {
            // Drags only move the list while it is taller than the clipper.
            if (!this.isScrollViewDisabled) {
                this.cachedContainerValueScroller.SetValue(aParams.dragDistance);
            }
        }

        // Disables the scroll if the ranking fits in the parent clipper, centering the content in it
        public void WhenChangedValue (string sValue, TimeDisplacementAxis aAxis) {
            // The player info text is stored before the label's height is read, so that reading
            // follows the new text.
            this.lookupTool().InscribeDic(ResourceNames.Get(12433), sValue);
            float textHeight = ((TextLabel) this.playerInfoText.elementVisual).height;


            // When sValue ends with this suffix, one less row is counted.
            bool endsWithNewline = sValue.EndsWith(ResourceNames.Get(272));

            // Split yields one more piece than there are '\n' characters, so "a\nb" counts as 2
            // rows. With the suffix present, the trailing empty piece is dropped from the count.
            int rankRowsCount = sValue.Split(new char[]{'\n'}).Length + (endsWithNewline ? -1 : 0);
            // Height of the info text block, as rows times the height read from the label. For
            // example, 3 rows at 20 give 60.
            float pinjamczich = rankRowsCount * textHeight;

            // This call also stores the ranked list for the score container, so it must run on
            // every change, not only when the height is needed.
            float textContHeight = this.scoreContainer.GetScoreHeight(aAxis);
                            

            float neccessaryHeight = pinjamczich + textContHeight;


            // The clipper's height is worked out from the sheet two levels up, using the clipper's
            // own bounds and offsets. This relies on the parent being a ScoreListClipper and its
            // parent a RankingSheet; any other parent makes these casts throw.
            float parentParentClipper = ((RankingSheet) this.parent.parent).Size().height;
            Geometry paClipGeom = (Geometry) ((ScoreListClipper) this.parent).geometry;
            // Example: a sheet height of 500, bounds 0.1 to 0.9 and zero offsets give 500 × 0.8 =
            // 400.
            float parentClipperHeight = parentParentClipper * (paClipGeom.bounds[3] - paClipGeom.bounds[1]) + paClipGeom.offsets[1] + paClipGeom.offsets[3];

            float playerInfoTextOffset = 0;

            // The test is strict, so content exactly as tall as the clipper still scrolls.
            this.isScrollViewDisabled = neccessaryHeight < parentClipperHeight;

            if (this.isScrollViewDisabled) {
                // Example: with a clipper of 400 and content of 300, both blocks move down by (400
                // - 300) / 2 = 50.
                playerInfoTextOffset = (parentClipperHeight - neccessaryHeight) / 2;
            } 

            this.playerInfoText.SetTopOffset(playerInfoTextOffset);
            // The score container sits directly below the info text. With the example above and a
            // text height of 60, it starts at 50 + 60 = 110.
            this.scoreContainer.SetTopOffset(playerInfoTextOffset + pinjamczich);

            // The scroll range is the full content height. Scroll position resets to the top on
            // every layout.
            this.cachedContainerValueScroller.SetContainerHeight(neccessaryHeight);
            this.cachedContainerValueScroller.SetValue(0);
        }
    }

    public sealed class PlayerInfoText : Destination {
        public PlayerInfoText() {}
        public PlayerInfoText(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 6;
            name = ResourceNames.Get(12470);
            visible = true;
            clipChildren = false;
            color = new RGBA(0.45882353f, 0.09803922f, 0, 1);
            elementVisual = new TextLabel(ResourceNames.Get(12499), new TextPlug(TextPlug.HorizontalAlign.HCENTER, TextPlug.VerticalAlign.TOP), ResourceNames.Get(8416), 20, null);
            geometry = new Geometry(new float[] {0, 0, 1, 1}, new float[4]);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }

        /// <summary>
        /// offsets[1] is replaced by the value, while offsets[3] has the value added to it on every
        /// call.
        /// </summary>
        public void SetTopOffset(float set) {
            Geometry geo = (Geometry) this.geometry;
            geo.offsets[1] = set;
            geo.offsets[3] += set;
        }
    }

    public sealed class ScoreContainer : Destination {
        public RankingScoreLine rankingScoreLine { get; private set; }

        public ScoreContainer() {}
        public ScoreContainer(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 7;
            name = ResourceNames.Get(12540);
            visible = true;
            clipChildren = false;
            color = new RGBA(1f, 1f, 1f, 1f);
            elementVisual = Visual.none;
            geometry = new Geometry(new float[] {0, 0, 1, 1}, new float[4]);

            // The template row and the key given here must match the key used in GetScoreHeight,
            // or the list never gets its rows.
            ScalatedList scoreListScaler = new ScalatedList(new RankingScoreLine(interfacePageContent).Makeup(open), ResourceNames.Get(12569), ListOrientation.Vertical, 0);
            this.Do(scoreListScaler);
            // Build runs after the list is attached to this element.
            scoreListScaler.Build(open);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }
        
        /// <summary>
        /// Same offset handling as PlayerInfoText.SetTopOffset: offsets[1] is replaced, offsets[3]
        /// is increased by the value.
        /// </summary>
        public void SetTopOffset(float set) {
            Geometry geo = (Geometry) this.geometry;
            geo.offsets[1] = set;
            geo.offsets[3] += set;
        }
		
        /// <summary>
        /// Builds the ranked list from the axis entries, numbered from 1 in entry order. It stores
        /// the list under the same key the ScalatedList was bound to, then returns the list's total
        /// height. A null axis stores an empty list and returns 0.
        /// </summary>
        public float GetScoreHeight(TimeDisplacementAxis aAxis) {

            List<RankedScore> valueUnit = new List<RankedScore>();

            float pinjemczich = 0;

            if(aAxis != null) {
                List<DatasetUnit> rankingUnit = aAxis.lineListEntries();

                int i = 1;
                foreach(DatasetUnit unit in rankingUnit) {
                    valueUnit.Add(new RankedScore(i, unit));
                    i++;
                }

                // The visual is cast back to the ScalatedList attached in Makeup. This only holds
                // while Makeup keeps doing so.
                ScalatedList scoreListScaler = (ScalatedList) this.visual();
                Element rankingLine = scoreListScaler.Template();
                ElementSize rankingLineSize = ((Destination) rankingLine).Size();
                // Each row counts the template's height plus the list's line height. For example,
                // 10 entries of height 30 with 5 between give 10 × 35 = 350.
                pinjemczich = (aAxis.lineListEntries().Count) * (rankingLineSize.height + scoreListScaler.lineHeight);
            }

            // The list is stored even when empty, so a null axis clears any earlier rows.
            this.lookupTool().InscribeDic(ResourceNames.Get(12569), valueUnit);

            return pinjemczich;
        }
    }

    public sealed class RankingScoreLine : Destination {
        public RankingScoreLine() {}
        public RankingScoreLine(Scene a) : base(a) {}

        public override Destination Makeup(CGSize open) {
            id = 8;
            name = ResourceNames.Get(12598);
            visible = true;
            clipChildren = false;
            color =  new RGBA(0.45882353f, 0.09803922f, 0, 1);
            elementVisual = Visual.none;
            geometry = new Geometry(new float[] {0, 0.3f, 1, 1}, new float[4]);

            this.Listen<TickAL>(ResourceNames.Get(8340), this.WillDataChange);
            this.Listen<TickAL>(ResourceNames.Get(5789), this.WhenDataChange);

            this.Forward(new TickAL(ResourceNames.Get(8340)));
            return this;
        }
        
        private RankingPresentation.Root main()
        {
            return (RankingPresentation.Root) this.interfacePageContent;
        }

        /// <summary>
        /// Each tick swaps in a fresh AlignedText, which WhenDataChange then casts to. The cast
        /// fails if this visual is replaced by another type.
        /// </summary>
        public void WillDataChange(object sender, TickAL aParams) {
            TextLabel tL = new TextLabel(string.Empty, new TextPlug(TextPlug.HorizontalAlign.HCENTER, TextPlug.VerticalAlign.BOTTOM), ResourceNames.Get(8416), 20, null);
            base.elementVisual = new AlignedText(tL);
        }

        /// <summary>
        /// The derived item must be a RankedScore, as stored by ScoreContainer.GetScoreHeight. Any
        /// other item makes the cast throw.
        /// </summary>
        public void WhenDataChange(object sender, TickAL aParams) {
            RankedScore personalScoreItem = (RankedScore) this.Derive();
            ((AlignedText) base.elementVisual).DisplayRank(personalScoreItem);
        }
    }
}
