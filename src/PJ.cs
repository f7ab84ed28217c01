/*
 * Builds a screen whose page holds the QJ root, in the same pattern as DJ and JJ: the static QE
 * creates the screen, builds its page through OJ.A, passes it to the screen's QE and calls QC. OJ
 * adds two ways to hand a List<bool> of reached goals to kc.A under fixed FBB.A indexes; the
 * two-argument form also pushes the list and a flag into the nextGoal element.
 */
using System.Collections.Generic;

namespace A {
    public sealed class PJ : FG {

        private PJ(PH context, FG.DG settings) : base(context, settings) { }

        public static PJ QE(PH context, FG.DG settings) {
            PJ screen = new PJ(context, settings);
            screen.QE(PJ.OJ.A(screen, context));
            screen.QC();
            return screen;
        }

        public static PJ.OJ QE(FG owner, QH context) { return PJ.OJ.A(owner, context); }

        public new PJ.OJ QE() { return ((PJ.OJ)(this.jp)); }

        public sealed class OJ : GG {

            /// <summary>
            /// RJ calls pp.TD() through this field when its NH handler runs.
            /// </summary>
            public OU pp;

            private QJ mainElement;

            private OJ(string pageName, long timestamp)
                : base(pageName, timestamp) {
                // this.A() resolves to the base parameterless A, since OJ declares only A
                // overloads that take arguments.
                this.main = ((QJ)(this.A()));
            }

            public QJ main {
                get { return this.mainElement; }
                private set { this.mainElement = value; }
            }

            public static PJ.OJ A(FG owner, QH context) {
                PJ.OJ page = new PJ.OJ(FBB.A(8971), 1323441705000L);
                BG root = new QJ(page);
                root.NC(context);
                page.A(root);
                return page;
            }

            public void A(BG element) {
                base.A(element);
                this.main = ((QJ)(element));
            }

            public void A(System.Collections.Generic.List<bool> nextGoalsReached, bool value) {
                kc.A(FBB.A(8990), (object)nextGoalsReached);
                // The list goes to nextGoal.QE before the bool; each call picks its QE overload by
                // argument type.
                this.main.nextGoal.QE(nextGoalsReached);
                this.main.nextGoal.QE(value);
            }

            public void A(List<bool> nextGoalsReached) {
                // Only hands the list to kc.A and leaves nextGoal untouched; its FBB.A index is
                // the one VJ passes to NG.
                kc.A(FBB.A(9007), (object)nextGoalsReached);
            }
        }
    }
}
