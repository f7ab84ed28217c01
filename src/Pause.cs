/*
 * Builds two element trees of the same kind. The first is a pause overlay: PauseMain, then
 * PausePanel, then resume, restart and back-to-menu buttons, each made of a transparent zone plus
 * a text. The second is a ranking page: RankingPresentation.Root, then Ranking, RankingScreen and
 * RankingSheet, which holds a clipped, scrollable score list and a back button. Each BG subclass
 * overrides NC to set its own properties and geometry, then builds its children with the same page
 * content and the same QH argument, so one NC call on the top element builds a whole tree.
 * Handlers reach the shared page content through private main() casts. In the score list,
 * WhenChangedGeometry must run before WhenChangedValue, which measures rows against the clipper to
 * choose between dragging and centering.
 */
using System;
using System.Collections.Generic;

namespace A {

    /// <summary>
    /// Top of the pause tree, with id 2. The ids in this tree run from 2 to 12 in the depth-first
    /// order the elements are built (panel 3, resume 4–6, restart 7–9, back 10–12), so a new
    /// element must not reuse one of them.
    /// </summary>
    public sealed class PauseMain : BG {
        public PausePanel pausePanel { get; private set; }

        /// <summary>
        /// Both transitions are built in NC with 0.3f and the same WipeOffset(0, -1, 0, 0) and
        /// differ only in the boolean. WhenKeyDowned hands apperance to QE, and Hide hands over
        /// disapperance.
        /// </summary>
        public WH apperance { get; private set; }
        public WH disapperance { get; private set; }

        public PauseMain() {}
        public PauseMain(GG a) : base(a) {}

        /// <summary>
        /// Sets this element's own fields first, then builds the panel subtree, then registers both
        /// transitions with RE before binding WhenKeyDowned to the FBB.A(8340) key. The WF passed
        /// to QE&lt;WF&gt; on the last line is built from that same key.
        /// </summary>
        public override BG NC(QH open) {
            id = 2;
            name = FBB.A(12053);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 1f);
            elementVisual = AI.ob;
            QE = new UH(new float[] {0, 0, 1, 1}, new float[4]);
            this.HC(new PG());

            // The panel gets this element's interfacePageContent, so every descendant shares one
            // page content object and all the zones' main() casts see the same value.
            pausePanel = new PausePanel(interfacePageContent);
            pausePanel.NC(open);
            this.GC().A(pausePanel);

            apperance = new WH(0.3f, true, new WipeOffset(0, -1, 0, 0));
            this.RE(apperance);
            disapperance = new WH(0.3f, false, new WipeOffset(0, -1, 0, 0));
            this.RE(disapperance);

            this.CB<WF>(FBB.A(8340), this.WhenKeyDowned);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        /// <summary>
        /// An explicit cast like this throws InvalidCastException if the page content is anything
        /// other than a YM.XM.
        /// </summary>
        private YM.XM main()
        {
            return (YM.XM) this.interfacePageContent;
        }

        /// <summary>
        /// Ignores both arguments and hands apperance to QE with no callback, unlike Hide, which
        /// forwards its whenEnd action along with disapperance.
        /// </summary>
        public void WhenKeyDowned(object sender, WF aParams) {
            this.QE(apperance);
        }

        public void Hide(Action whenEnd) {
            this.QE(disapperance, whenEnd);
        }
    }

    /// <summary>
    /// The SH geometry is built from this element's own visual and two TH(0.5f, 0, 0, 0) values, so
    /// elementVisual has to be assigned on the line before it, as it is.
    /// </summary>
    public sealed class PausePanel : BG {
        public ResumeButton resumeButton { get; private set; }
        public RestartButton restartButton { get; private set; }
        public BackToMenuButton backButton { get; private set; }

        public PausePanel() {}
        public PausePanel(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 3;
            name = FBB.A(12076);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 1f);
            elementVisual = new GI(FBB.A(12097), new AE(new D(0, 0), new D(1, 1)));
            QE = new SH(elementVisual, new TH(0.5f, 0, 0, 0), new TH(0.5f, 0, 0, 0));
            this.HC(new PG());

            // Buttons are built in the order resume, restart, back, and that order is what gives
            // them ids 4, 7 and 10.
            resumeButton = new ResumeButton(interfacePageContent);
            resumeButton.NC(open);
            this.GC().A(resumeButton);

            restartButton = new RestartButton(interfacePageContent);
            restartButton.NC(open);
            this.GC().A(restartButton);

            backButton = new BackToMenuButton(interfacePageContent);
            backButton.NC(open);
            this.GC().A(backButton);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    /// <summary>
    /// Apart from their child types, the three buttons differ only in id, name, UH array and color
    /// alpha (1 here, 0.9529412 for restart, 0.8 for resume). Each adds its transparent zone first
    /// and its text second.
    /// </summary>
    public sealed class BackToMenuButton : BG {
        public BackToMenuZone reactiveZone { get; private set; }
        public BackToMenuText backToMenuText { get; private set; }

        public BackToMenuButton() {}
        public BackToMenuButton(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 10;
            name = FBB.A(11871);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 1f);
            elementVisual = AI.ob;
            QE = new UH(new float[] {0, 0.83f, 1, 0.98f}, new float[4]);
            this.HC(new PG());

            reactiveZone = new BackToMenuZone(interfacePageContent);
            reactiveZone.NC(open);
            this.GC().A(reactiveZone);

            backToMenuText = new BackToMenuText(interfacePageContent);
            backToMenuText.NC(open);
            this.GC().A(backToMenuText);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    /// <summary>
    /// The three texts share a color, the FBB.A(8416) and 30 arguments to DI, and top-centered
    /// alignment. They differ in id, name, text key and the second UH value: 0.1 here, 0.2 for
    /// restart and 0 for resume.
    /// </summary>
    public sealed class BackToMenuText : BG {
        public BackToMenuText() {}
        public BackToMenuText(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 12;
            name = FBB.A(12130);
            visible = true;
            clipChildren = false;
            color = new QD(0.2509804f, 0.46666667f, 0.19607843f, 1f);
            elementVisual = new DI(FBB.A(12159), new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.TOP), FBB.A(8416), 30, null);
            QE = new UH(new float[] {0, 0.1f, 1, 1}, new float[4]);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    /// <summary>
    /// The color has alpha 0, so only the zone's size and handlers matter. The three zones are
    /// alike except for their id and the sg member that WhenClicked passes to main().A: EE here, DE
    /// for restart and CE for resume.
    /// </summary>
    public sealed class BackToMenuZone : BG {
        public BackToMenuZone() {}
        public BackToMenuZone(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 11;
            name = FBB.A(10078);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 0f);
            elementVisual = new GI(FBB.A(8349), new AE(new D(0, 0), new D(1, 1)));
            QE = new UH(new float[] {0, 0, 1, 1}, new float[4]);

            // Both handlers are bound to the same FBB.A(6043) key, the click handler registered
            // first and the release handler second.
            this.CB<NH>(FBB.A(6043), this.WhenClicked);
            this.CB<NH>(FBB.A(6043), this.WhenReleased);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        /// <summary>
        /// Throws InvalidCastException unless the page content is a YM.XM, so this zone's handlers
        /// only work inside a page whose content has that type.
        /// </summary>
        private YM.XM main()
        {
            return (YM.XM) this.interfacePageContent;
        }

        /// <summary>
        /// Reads sg from the page content and passes its EE member back to the same object's A
        /// method. The event arguments are not used.
        /// </summary>
        public void WhenClicked(object sender, NH aParams) {
            this.main().A(this.main().sg.EE);
        }

        /// <summary>
        /// Looks up YE through Services on every call instead of keeping it, then calls A(false) on
        /// what ZB returns for the FBB.A(10103) key. All three zones run this same code.
        /// </summary>
        public void WhenReleased(object sender, NH aParams) {
            YE board = Services.A<YE>();
            board.ZB(FBB.A(10103)).A(false);
        }
    }

    public sealed class RestartButton : BG {
        public RestartZone reactiveZone { get; private set; }
        public RestartText restartText { get; private set; }

        public RestartButton() {}
        public RestartButton(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 7;
            name = FBB.A(12198);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 0.9529412f);
            elementVisual = AI.ob;
            QE = new UH(new float[] {0, 0.68f, 1, 0.82f}, new float[4]);
            this.HC(new PG());

            reactiveZone = new RestartZone(interfacePageContent);
            reactiveZone.NC(open);
            this.GC().A(reactiveZone);

            restartText = new RestartText(interfacePageContent);
            restartText.NC(open);
            this.GC().A(restartText);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class RestartZone : BG {
        public RestartZone() {}
        public RestartZone(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 8;
            name = FBB.A(10078);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 0f);
            elementVisual = new GI(FBB.A(8349), new AE(new D(0, 0), new D(1, 1)));
            QE = new UH(new float[] {0, 0, 1, 1}, new float[4]);

            this.CB<NH>(FBB.A(6043), this.WhenClicked);
            this.CB<NH>(FBB.A(6043), this.WhenReleased);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        private YM.XM main()
        {
            return (YM.XM) this.interfacePageContent;
        }

        public void WhenClicked(object sender, NH aParams) {
            // Same as the back zone's handler, but passes sg.DE.
            this.main().A(this.main().sg.DE);
        }

        public void WhenReleased(object sender, NH aParams) {
            YE board = Services.A<YE>();
            board.ZB(FBB.A(10103)).A(false);
        }
    }

    public sealed class RestartText : BG {
        public RestartText() {}
        public RestartText(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 9;
            name = FBB.A(12225);
            visible = true;
            clipChildren = false;
            color = new QD(0.2509804f, 0.46666667f, 0.19607843f, 1f);
            elementVisual = new DI(FBB.A(12248), new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.TOP), FBB.A(8416), 30, null);
            QE = new UH(new float[] {0, 0.2f, 1, 1}, new float[4]);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class ResumeButton : BG {
        public ResumeZone reactiveZone { get; private set; }
        public ResumeText resumeText { get; private set; }

        public ResumeButton() {}
        public ResumeButton(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 4;
            name = FBB.A(12281);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 0.8f);
            elementVisual = AI.ob;
            QE = new UH(new float[] {0, 0.54f, 1, 0.67f}, new float[4]);
            this.HC(new PG());

            reactiveZone = new ResumeZone(interfacePageContent);
            reactiveZone.NC(open);
            this.GC().A(reactiveZone);

            resumeText = new ResumeText(interfacePageContent);
            resumeText.NC(open);
            this.GC().A(resumeText);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class ResumeZone : BG {
        public ResumeZone() {}
        public ResumeZone(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 5;
            name = FBB.A(10078);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 0f);
            elementVisual = new GI(FBB.A(8349), new AE(new D(0, 0), new D(1, 1)));
            QE = new UH(new float[] {0, 0, 1, 1}, new float[4]);

            this.CB<NH>(FBB.A(6043), this.WhenClicked);
            // Only this zone also listens for KeyEvent, on the FBB.A(6022) key, registered between
            // its two NH handlers.
            this.CB<KeyEvent>(FBB.A(6022), this.WhenKeyPressed);
            this.CB<NH>(FBB.A(6043), this.WhenReleased);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        private YM.XM main()
        {
            return (YM.XM) this.interfacePageContent;
        }

        public void WhenClicked(object sender, NH aParams) {
            this.main().A(this.main().sg.CE);
        }

        /// <summary>
        /// Acts only when mx equals KeyEvent.MZ.B and then does exactly what WhenClicked does; any
        /// other key is ignored. WhenReleased is not called on this path.
        /// </summary>
        public void WhenKeyPressed(object sender, KeyEvent aParams) {
            if (aParams.mx == KeyEvent.MZ.B) {
                this.main().A(this.main().sg.CE);
            }
        }

        public void WhenReleased(object sender, NH aParams) {
            YE board = Services.A<YE>();
            board.ZB(FBB.A(10103)).A(false);
        }
    }

    public sealed class ResumeText : BG {
        public ResumeText() {}
        public ResumeText(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 6;
            name = FBB.A(12306);
            visible = true;
            clipChildren = false;
            color = new QD(0.2509804f, 0.46666667f, 0.19607843f, 1f);
            elementVisual = new DI(FBB.A(8708), new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.TOP), FBB.A(8416), 30, null);
            QE = new UH(new float[] {0, 0, 1, 1}, new float[4]);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    /// <summary>
    /// The constructor is private, so instances can only be obtained through Make.
    /// </summary>
    public sealed class RankingPresentation : FG {
        private RankingPresentation(PH screen, FG.DG level) : base(screen, level) {}

        /// <summary>
        /// Passes screen as the QH that every NC in the tree receives. QC is called only after QE
        /// has been given the fully built Root.
        /// </summary>
        public static RankingPresentation Make(PH screen, FG.DG level) {
            RankingPresentation w = new RankingPresentation(screen, level);
            w.QE(Root.Make(w, screen));
            w.QC();
            return w;
        }

        /// <summary>
        /// Builds a Root for an existing owner without calling QE or QC.
        /// </summary>
        public static Root MakeRoot(FG owner, QH open) {
            return Root.Make(owner, open);
        }

        /// <summary>
        /// Throws InvalidCastException if jp holds something other than a Root.
        /// </summary>
        public Root root {
            get {
                return (Root) this.jp;
            }
        }

        /// <summary>
        /// Page content shared by the whole ranking tree. RankingScreen, RankingBackButton,
        /// ScoreListScroller and RankingScoreLine all cast interfacePageContent back to this type.
        /// </summary>
        public sealed class Root : GG {
            /// <summary>
            /// Make does not set this field. GoBack dereferences it, so it must be assigned before
            /// the back button is used, or a NullReferenceException follows.
            /// </summary>
            public HY navigator;

            public Ranking main { get; private set; }

            /// <summary>
            /// Reads base.A() into main right after the base constructor runs; Append overwrites it
            /// once the Ranking is added.
            /// </summary>
            private Root(string id, long revHint) : base(id, revHint) {
                this.main = (Ranking) base.A();
            }

            /// <summary>
            /// All the NC calls for the whole ranking tree run here, with this Root as their page
            /// content, before the Root is returned.
            /// </summary>
            public static Root Make(FG owner, QH open) {
                Root w = new Root(FBB.A(8509), 1323441705000L);
                BG z = new Ranking(w);
                z.NC(open);
                w.Append(z);
                return w;
            }

            /// <summary>
            /// base.A runs before the cast, so passing a BG that is not a Ranking adds it and then
            /// throws InvalidCastException, leaving main at its old value.
            /// </summary>
            public void Append(BG a) {
                base.A(a);
                this.main = (Ranking) a;
            }

            public void GoBack() {
                navigator.C();
            }
        }
    }

    public sealed class Ranking : BG {
        public RankingScreen rankingScreen { get; private set; }

        public Ranking() {}
        public Ranking(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 1;
            name = FBB.A(8331);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 1f);
            elementVisual = AI.ob;
            QE = new UH(new float[] {0, 0, 1, 1}, new float[4]);

            this.HC(new PG());

            // Append the RankingScreen to the Ranking
            rankingScreen = new RankingScreen(interfacePageContent);
            rankingScreen.NC(open);
            this.GC().A(rankingScreen);

            this.QE<WF>(new WF(FBB.A(8340)));

            return this;
        }
    }

    /// <summary>
    /// Its two transitions use opposite WipeOffset x values, 1 for apperance and -1 for
    /// disapperance, whereas the pause screen's pair share (0, -1, 0, 0).
    /// </summary>
    public sealed class RankingScreen : BG {
        // Declare the sheet
        public RankingSheet sheet { get; private set; }

        // Panel apperance & disapperance
        public WH apperance { get; private set; }
        public WH disapperance { get; private set; }


        public RankingScreen() {}
        public RankingScreen(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 2;
            name = FBB.A(12327);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 1f);
            elementVisual = AI.ob;
            QE = new UH(new float[] {0, 0, 1, 1}, new float[4]);

            this.HC(new PG());

            sheet = new RankingSheet(interfacePageContent);
            sheet.NC(open);
            this.GC().A(sheet);

            apperance = new WH(0.3f, true, new WipeOffset(1, 0, 0, 0));
            this.RE(apperance);
            disapperance = new WH(0.3f, false, new WipeOffset(-1, 0, 0, 0));
            this.RE(disapperance);

            this.CB<WF>(FBB.A(8340), this.WhenKeyDowned);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        private RankingPresentation.Root main()
        {
            return (RankingPresentation.Root) this.interfacePageContent;
        }


        /// <summary>
        /// WhenKeyDowned and Drop both pass apperance to QE; Drop also forwards whenEnd. Disapper
        /// is the only method that uses disapperance.
        /// </summary>
        public void WhenKeyDowned(object sender, WF aParams) {
            this.QE(apperance);
        }

        public void Drop(Action whenEnd) {
            this.QE(apperance, whenEnd);
        }

        public void Disapper(Action whenEnd) {
            this.QE(disapperance, whenEnd);
        }

    }

    /// <summary>
    /// The SH geometry is built from this element's own GI visual, so elementVisual is set on the
    /// line before it. The clipper is added before the back button.
    /// </summary>
    public sealed class RankingSheet : BG {

        public ScoreListClipper scoreListClipper { get; private set; }
        public RankingBackButton backButton { get; private set; }

        public RankingSheet() {}
        public RankingSheet(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 3;
            name = FBB.A(12354);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 1f);
            elementVisual = new GI(FBB.A(8758), new AE(new D(0, 0), new D(1, 1)));
            QE = new SH(elementVisual, new TH(0.5f, 0.59f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
            this.HC(new PG());

            // Append the ScoreListClipper
            scoreListClipper = new ScoreListClipper(interfacePageContent);
            scoreListClipper.NC(open);
            this.GC().A(scoreListClipper);

            backButton = new RankingBackButton(this.interfacePageContent);
            backButton.NC(open);
            this.GC().A(backButton);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

    }

    /// <summary>
    /// Unlike the pause buttons, this one has no separate zone: it binds the NH and KeyEvent
    /// handlers on itself and shows its text through a plain BG label.
    /// </summary>
    public sealed class RankingBackButton : BG {
        public RankingBackButton() {}
        public RankingBackButton(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 9;
            name = FBB.A(11871);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 1f);
            elementVisual = new GI(FBB.A(8695), new AE(new D(0, 0), new D(1, 1)));
            QE = new SH(elementVisual, new TH(0.95f, 1, 0, 0), new TH(1, 1, 0, 0));
            this.HC(new PG());

            // The label is added as a child, but NC is never called on it; MakeLabel sets all of
            // its fields directly instead.
            this.GC().A(this.MakeLabel(open));

            this.CB<NH>(FBB.A(6043), this.WhenClicked);
            this.CB<KeyEvent>(FBB.A(6022), this.WhenKeyPressed);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        /// <summary>
        /// Builds a BG with id 10, an empty name, the same color as the player text, and a DI
        /// centered on both axes. The label registers no handlers.
        /// </summary>
        private BG MakeLabel(QH open) {
            BG label = new BG(interfacePageContent);
            label.id = 10;
            label.name = string.Empty;
            label.visible = true;
            label.clipChildren = false;
            label.color = new QD(0.45882353f, 0.09803922f, 0, 1);
            label.elementVisual = new DI(FBB.A(11892), new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.VCENTER), FBB.A(8416), 20, null);
            label.QE = new UH(new float[] {0, 0, 1, 1}, new float[4]);
            return label;
        }

        private RankingPresentation.Root main()
        {
            return (RankingPresentation.Root) this.interfacePageContent;
        }

        public void WhenClicked(object sender, NH aParams) {
            this.main().GoBack();
        }

        /// <summary>
        /// Unlike ResumeZone.WhenKeyPressed, this does not check mx, so any KeyEvent delivered here
        /// calls GoBack.
        /// </summary>
        public void WhenKeyPressed(object sender, KeyEvent aParams) {
            this.main().GoBack();
        }
    }

    /// <summary>
    /// The only element here with clipChildren set to true. ScoreListScroller.WhenChangedValue
    /// casts its QE to UH and reads the no and np entries, so its geometry has to stay a UH.
    /// </summary>
    public sealed class ScoreListClipper : BG {
        public ScoreListScroller scoreListScroller { get; private set; }

        public ScoreListClipper() {}
        public ScoreListClipper(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 4;
            name = FBB.A(12365);
            visible = true;
            clipChildren = true;
            color = new QD(1f, 1f, 1f, 1f);
            elementVisual = AI.ob;
            QE = new UH(new float[] {0.1f, 0.1f, 0.9f, 0.9f}, new float[4]);
            this.HC(new PG());

            scoreListScroller = new ScoreListScroller(interfacePageContent);
            scoreListScroller.NC(open);
            this.GC().A(scoreListScroller);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class ScoreListScroller : BG {

        public PlayerInfoText playerInfoText { get; private set; }

        public ScoreContainer scoreContainer { get; private set; }

        /// <summary>
        /// Set only in WhenChangedGeometry, not in NC. WhenChangedValue and WhenDragged dereference
        /// it, so a NullReferenceException follows if either runs before WhenChangedGeometry.
        /// </summary>
        private BackAndForthContainerValueScroller cachedContainerValueScroller;

        /// <summary>
        /// Starts true, so drags are ignored until WhenChangedValue finds the content at least as
        /// tall as the clipper.
        /// </summary>
        private bool isScrollViewDisabled = true;

        public ScoreListScroller() {}
        public ScoreListScroller(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 5;
            name = FBB.A(12398);
            visible = true;
            clipChildren = false;
            color =  new QD(1f, 1f, 1f, 1f);
            elementVisual = AI.ob;

            // Create & init the geometry
            this.QE = new BackAndForthContainerValueScroller();
            this.HC(new PG());

            // Append the PlayerInfoText
            playerInfoText = new PlayerInfoText(interfacePageContent);
            playerInfoText.NC(open);
            this.GC().A(playerInfoText);

            // Append the ScoreContainer
            scoreContainer = new ScoreContainer(interfacePageContent);
            scoreContainer.NC(open);
            this.GC().A(scoreContainer);

            // Bound to the FBB.A(8340) key before the WF built from that key is passed to QE<WF>
            // at the end of NC.
            this.CB<WF>(FBB.A(8340), this.WhenChangedGeometry);

            this.CB<NH>(FBB.A(6068), this.WhenDragged);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        private RankingPresentation.Root main() {
            return (RankingPresentation.Root) this.interfacePageContent;
        }

        /// <summary>
        /// Each call discards the previous scroller, so any container height and value set on it
        /// are lost until WhenChangedValue runs again.
        /// </summary>
        public void WhenChangedGeometry (object sender, WF aParams) {
            this.cachedContainerValueScroller = new BackAndForthContainerValueScroller();
            this.QE = this.cachedContainerValueScroller;
        }

        /// <summary>
        /// dragDistance is passed to SetValue as it is, not added to a running total.
        /// </summary>
        public void WhenDragged (object sender, NH aParams) {
            if (!this.isScrollViewDisabled) {
                this.cachedContainerValueScroller.SetValue(aParams.dragDistance);
            }
        }

        // Disables the scroll if the ranking fits in the parent clipper, centering the content in it
        public void WhenChangedValue (string sValue, TimeDisplacementAxis aAxis) {
            // Stores sValue under the FBB.A(12433) key first; textHeight is read from the player
            // text's DI only after that.
            this.KC().A(FBB.A(12433), sValue);
            float textHeight = ((DI) this.playerInfoText.elementVisual).height;


            bool endsWithNewline = sValue.EndsWith(FBB.A(272));

            // Counts the pieces of a split on '\n', minus one when sValue ends with the FBB.A(272)
            // string. "A\nB" gives 2; "A\nB\n" splits into 3 pieces, including a trailing empty
            // one, and gives 2 only if that ending check matches.
            int rankRowsCount = sValue.Split(new char[]{'\n'}).Length + (endsWithNewline ? -1 : 0);
            // Height of the player text block: 3 rows with a textHeight of 20 give 60. The same
            // value is added to the container's top offset below.
            float pinjamczich = rankRowsCount * textHeight;

            // Also stores the ranked list on the container (see GetScoreHeight) and returns 0 when
            // aAxis is null.
            float textContHeight = this.scoreContainer.GetScoreHeight(aAxis);
                            

            float neccessaryHeight = pinjamczich + textContHeight;


            // These casts assume the scroller sits in a ScoreListClipper inside a RankingSheet;
            // any other parents throw InvalidCastException.
            float parentParentClipper = ((RankingSheet) this.parent.parent).Size().B;
            UH paClipGeom = (UH) ((ScoreListClipper) this.parent).QE;
            // The sheet's Size().B is scaled by no[3] − no[1] and then np[1] and np[3] are added.
            // With no[1] at 0.1, no[3] at 0.9, both np values 0 and a B of 500, the result is 400.
            float parentClipperHeight = parentParentClipper * (paClipGeom.no[3] - paClipGeom.no[1]) + paClipGeom.np[1] + paClipGeom.np[3];

            float playerInfoTextOffset = 0;

            // The comparison is strict: content exactly as tall as the clipper enables scrolling
            // with a zero offset.
            this.isScrollViewDisabled = neccessaryHeight < parentClipperHeight;

            if (this.isScrollViewDisabled) {
                // Splits the spare height evenly: a clipper height of 400 and a needed height of
                // 300 give an offset of 50, so the player text starts at 50 and the container at
                // 50 + pinjamczich.
                playerInfoTextOffset = (parentClipperHeight - neccessaryHeight) / 2;
            } 

            this.playerInfoText.SetTopOffset(playerInfoTextOffset);
            this.scoreContainer.SetTopOffset(playerInfoTextOffset + pinjamczich);

            // On every value change the scroller is given the full content height and reset to 0,
            // whether or not scrolling is enabled.
            this.cachedContainerValueScroller.SetContainerHeight(neccessaryHeight);
            this.cachedContainerValueScroller.SetValue(0);
        }
    }

    public sealed class PlayerInfoText : BG {
        public PlayerInfoText() {}
        public PlayerInfoText(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 6;
            name = FBB.A(12470);
            visible = true;
            clipChildren = false;
            color = new QD(0.45882353f, 0.09803922f, 0, 1);
            elementVisual = new DI(FBB.A(12499), new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.TOP), FBB.A(8416), 20, null);
            QE = new UH(new float[] {0, 0, 1, 1}, new float[4]);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        /// <summary>
        /// offsets[1] and offsets[3] are both set to the value, so the text moves down by it and
        /// keeps its height however often it is called.
        /// </summary>
        public void SetTopOffset(float set) {
            UH geo = (UH) this.QE;
            geo.np[1] = set;
            geo.np[3] = set;
        }
    }

    public sealed class ScoreContainer : BG {
        public RankingScoreLine rankingScoreLine { get; private set; }

        public ScoreContainer() {}
        public ScoreContainer(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 7;
            name = FBB.A(12540);
            visible = true;
            clipChildren = false;
            color = new QD(1f, 1f, 1f, 1f);
            elementVisual = AI.ob;
            QE = new UH(new float[] {0, 0, 1, 1}, new float[4]);

            // The list is driven by an NG built from one RankingScoreLine, the FBB.A(12569) key,
            // ListLayout.C and 0. GetScoreHeight stores the ranked list under that same key
            // through KC().A.
            NG scoreListScaler = new NG(new RankingScoreLine(interfacePageContent).NC(open), FBB.A(12569), ListLayout.C, 0);
            this.HC(scoreListScaler);
            // M(open) is called only after HC has received the NG.
            scoreListScaler.M(open);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
        
        /// <summary>
        /// Same offset handling as PlayerInfoText.SetTopOffset: offsets[1] and offsets[3] are both
        /// set to the value.
        /// </summary>
        public void SetTopOffset(float set) {
            UH geo = (UH) this.QE;
            geo.np[1] = set;
            geo.np[3] = set;
        }
		
        /// <summary>
        /// Ranks entries from 1 upward in the order lineListEntries returns them. With a null axis
        /// the list stays empty and the height is 0.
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

                // Height is the row count times (Size().B of the item from M() plus kz): 5 entries
                // with a B of 24 and a kz of 4 give 5 × 28 = 140. The count comes from a second
                // lineListEntries call.
                NG scoreListScaler = (NG) this.GC();
                CG rankingLine = scoreListScaler.M();
                VisualSize rankingLineSize = ((BG) rankingLine).Size();
                pinjemczich = (aAxis.lineListEntries().Count) * (rankingLineSize.B + scoreListScaler.kz);
            }

            // Runs in both cases, so a null axis still stores an empty list under the key.
            this.KC().A(FBB.A(12569), valueUnit);

            return pinjemczich;
        }
    }

    /// <summary>
    /// Template row for the NG list in ScoreContainer. Its visual starts as AI.ob in NC and is
    /// replaced by WillDataChange.
    /// </summary>
    public sealed class RankingScoreLine : BG {
        public RankingScoreLine() {}
        public RankingScoreLine(GG a) : base(a) {}

        public override BG NC(QH open) {
            id = 8;
            name = FBB.A(12598);
            visible = true;
            clipChildren = false;
            color =  new QD(0.45882353f, 0.09803922f, 0, 1);
            elementVisual = AI.ob;
            QE = new UH(new float[] {0, 0.3f, 1, 1}, new float[4]);

            // WillDataChange is bound to the FBB.A(8340) key and WhenDataChange to the FBB.A(5789)
            // key.
            this.CB<WF>(FBB.A(8340), this.WillDataChange);
            this.CB<WF>(FBB.A(5789), this.WhenDataChange);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
        
        private RankingPresentation.Root main()
        {
            return (RankingPresentation.Root) this.interfacePageContent;
        }

        /// <summary>
        /// Each run builds a fresh AlignedText around a bottom-centered DI with empty text,
        /// replacing whatever visual the line had before.
        /// </summary>
        public void WillDataChange(object sender, WF aParams) {
            DI tL = new DI(string.Empty, new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.BOTTOM), FBB.A(8416), 20, null);
            base.elementVisual = new AlignedText(tL);
        }

        /// <summary>
        /// Casts IC() to RankedScore and elementVisual to AlignedText. The second cast throws
        /// InvalidCastException unless WillDataChange has already replaced the AI.ob visual set in
        /// NC.
        /// </summary>
        public void WhenDataChange(object sender, WF aParams) {
            RankedScore personalScoreItem = (RankedScore) this.IC();
            ((AlignedText) base.elementVisual).DisplayRank(personalScoreItem);
        }
    }
}
