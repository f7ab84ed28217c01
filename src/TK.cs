/*
 * Creates a page type TK whose content is the nested SK. Because the constructor is private, the
 * static QE(PH, DG) factory is the only way to build a TK: it builds SK through SK.A, hands it to
 * the page's QE overload and then calls QC. SK owns the UK root. Once given a PackEntry, it writes
 * that entry's values into kc and updates the final button and background under main.sheetPanel.
 */
using System;
using A;

namespace A
{
    public sealed class TK : FG
    {
        private TK(A.PH a, A.FG.DG b)
            : base(a, b)
        {
        }

        public static TK QE(PH a, DG b)
        {
            TK page = new TK(a, b);
            page.QE(TK.SK.A(page, a));

            page.QC();

            return page;
        }

        public static TK.SK QE(A.FG a, QH b)
        {
            return TK.SK.A(a, b);
        }

        /// <summary>
        /// Casts jp to SK, which throws InvalidCastException if jp holds another type.
        /// </summary>
        public SK QE()
        {
            return (SK)this.jp;
        }

        public sealed class SK : GG
        {
            private SK(string a, long b)
                : base(a, b)
            {
                this.main = (UK)((GG)this).A();
            }

            /// <summary>
            /// Fetched once by the static initializer before the first SK is used, so LevelLocks
            /// must be available by then.
            /// </summary>
            private static LevelLocks phaseService = Services.A<LevelLocks>();

            public SX qo;
            private VW currentLevel;
            private UK mainElement;

            public UK main { get { return this.mainElement; } private set { this.mainElement = value; } }

            public static SK A(FG a, QH b)
            {
                SK page = new SK(FBB.A(10142), 1323441705000);
                BG root = new UK(page);
                root.NC(b);
                page.A(root);

                return page;
            }

            public void A(BG a)
            {
                base.A(a);
                this.main = (UK)a;
            }

            public void A(SX a)
            {
                this.qo = a;
            }

            /// <summary>
            /// Uses the level stored by A(PackEntry). qo must already be set through A(SX), or this throws
            /// a NullReferenceException.
            /// </summary>
            public void A()
            {
                qo.A(currentLevel);
            }

            public void B()
            {
                qo.B();
            }

            public void A(VW a)
            {
                qo.A(a);
            }

            public void A(PackEntry a)
            {
                this.kc.A(FBB.A(10181), a.B);
                this.kc.A(FBB.A(10216), new Action<VW>(this.A));
                this.currentLevel = a.alx;

                // Stores a.QE() plus one, so a value of 0 is stored as 1.
                this.kc.A(FBB.A(10251), a.QE() + 1);
                // A non-string value under the built key throws InvalidCastException.
                string kingUid = (string)this.kc.A(FBB.A(10268) + a.LB());
                this.kc.A(FBB.A(10289), kingUid);

                LevelRecord levelProgress = Services.A<VQ>().GD(this.currentLevel);
                var tournamentPhase = SK.phaseService.QE(currentLevel);

                // True only for KR.B. It is passed as WK.QE's isLockAlive argument, so KR.B shows
                // the locked element and hides the stars.
                bool finishAtLeastOnce = tournamentPhase == LevelLocks.KR.B;
                this.main.sheetPanel.finalButton.QE(this.currentLevel.QE(levelProgress.A()), finishAtLeastOnce);
                this.main.sheetPanel.tournamentBackground.QE(a.Background);
            }
        }
    }
}
