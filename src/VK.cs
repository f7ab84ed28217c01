/*
 * Builds the sheet panel with id 2 and five children, added in order as tournamentBackground (HL),
 * subTitle (GL), soloLevelButtons (EL), finalButton (WK) and rankingButton (DL). It also creates
 * two WH transitions and registers each through RE. QE(Action) and RE(Action) each pass one of
 * those transitions, together with the callback, to the base QE overload, so NC must run first or
 * a null transition is passed.
 */
using System;
using A;

namespace A
{
    public sealed class VK : BG
    {
        private HL tournamentBackgroundElement; public HL tournamentBackground { get { return this.tournamentBackgroundElement; } private set { this.tournamentBackgroundElement = value; } }
        private GL subTitleElement; public GL subTitle { get { return this.subTitleElement; } private set { this.subTitleElement = value; } }
        private EL soloLevelButtonsElement; public EL soloLevelButtons { get { return this.soloLevelButtonsElement; } private set { this.soloLevelButtonsElement = value; } }
        private WK finalButtonElement; public WK finalButton { get { return this.finalButtonElement; } private set { this.finalButtonElement = value; } }
        private DL rankingButtonElement; public DL rankingButton { get { return this.rankingButtonElement; } private set { this.rankingButtonElement = value; } }
        private WH apperanceTransition; public WH apperance { get { return this.apperanceTransition; } private set { this.apperanceTransition = value; } }
        private WH disapperanceTransition; public WH disapperance { get { return this.disapperanceTransition; } private set { this.disapperanceTransition = value; } }

        public VK(A.GG a)
            : base(a)
        {
        }

        public VK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 2;
            this.name = FBB.A(10310);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            this.elementVisual =
                new A.GI(
                    FBB.A(8758),
                    new A.AE(
                        new A.D(0.0f, 0.0f),
                        new A.D(1.0f, 1.0f)));
            // The first TH carries an offset of (0, -4). The second uses 1.02 for its second
            // value, slightly past the first TH's 1.0.
            base.QE =
                new A.SH(this.elementVisual,
                    new TH(0.5f, 1f, 0, -4),
                    new TH(0.5f, 1.02f, 0, 0));
            this.HC(new PG());

            this.tournamentBackground = new HL(this.interfacePageContent);
            this.tournamentBackground.NC(a);
            this.GC().A(this.tournamentBackground);

            this.subTitle = new GL(this.interfacePageContent);
            this.subTitle.NC(a);
            this.GC().A(this.subTitle);

            this.soloLevelButtons = new EL(this.interfacePageContent);
            this.soloLevelButtons.NC(a);
            this.GC().A(this.soloLevelButtons);

            this.finalButton = new WK(this.interfacePageContent);
            this.finalButton.NC(a);
            this.GC().A(this.finalButton);

            this.rankingButton = new DL(this.interfacePageContent);
            this.rankingButton.NC(a);
            this.GC().A(this.rankingButton);

            // The two WipeOffset arguments mirror each other, (1, 0, 50, 0) against (-1, 0, -50,
            // 0), and the bool is true for apperance and false for disapperance.
            this.apperance =
                new A.WH(
                    0.3f, true,
                    new A.WipeOffset(1.0f, 0.0f, 50, 0));
            this.RE(this.apperance);

            this.disapperance =
                new A.WH(
                    0.3f, false,
                    new A.WipeOffset(-1.0f, 0.0f, -50, 0));
            this.RE(this.disapperance);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        public void QE(System.Action callback)
        {
            this.QE(this.apperance, callback);
        }

        /// <summary>
        /// Shares its name with the base RE that NC uses to register transitions; the argument type
        /// selects the overload.
        /// </summary>
        public void RE(System.Action callback)
        {
            this.QE(this.disapperance, callback);
        }
    }
}
