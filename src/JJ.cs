/*
 * Builds a screen whose page holds a KJ root containing the help screen. The static QE creates the
 * screen, builds its page through IJ.A, passes it to the screen's QE and then calls QC.
 * IJ.A(Action) forwards a close callback to the help screen, and MJ calls it with pl.CE as that
 * callback.
 */
namespace A {
    using System;
    
    
    public sealed class JJ : FG {
        
        private JJ(PH context, FG.DG settings) : 
                base(context, settings) {
        }
        
        public static JJ QE(PH context, FG.DG settings) {
            JJ screen = new JJ(context, settings);
            screen.QE(JJ.IJ.A(screen, context));
            screen.QC();
            return screen;
        }
        
        public static JJ.IJ QE(FG owner, QH context) {
            return JJ.IJ.A(owner, context);
        }
        
        public new JJ.IJ QE() {
            return ((JJ.IJ)(this.jp));
        }
        
        public sealed class IJ : GG {
            
            public DW pl;
            
            private KJ mainElement;
            
            private IJ(string pageName, long timestamp) : 
                    base(pageName, timestamp) {
                // this.A() resolves to the base parameterless A, since IJ declares only A
                // overloads that take arguments; the value is replaced once the static A registers
                // the real root.
                this.main = ((KJ)(this.A()));
            }
            
            public KJ main {
                get {
                    return this.mainElement;
                }
                private set {
                    this.mainElement = value;
                }
            }
            
            public static JJ.IJ A(FG owner, QH context) {
                JJ.IJ page = new JJ.IJ(FBB.A(8636), 1323689049000L);
                BG root = new KJ(page);
                root.NC(context);
                page.A(root);
                return page;
            }
            
            public void A(BG element) {
                base.A(element);
                // element must be a KJ, or the cast throws after base.A has already taken it.
                this.main = ((KJ)(element));
            }
            
            public void A(System.Action onClosed) {
                // onClosed reaches LJ.QE, which passes it along with the disappearance WH.
                this.main.helpScreen.QE(onClosed);
            }
        }
    }
}
