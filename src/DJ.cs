/*
 * Builds a screen whose page holds an EJ root and swaps between its ranking and game-over panels.
 * The static QE creates the screen, builds its page through CJ.A, passes that page to the screen's
 * QE and then calls QC; CJ.A builds an EJ, runs its NC and registers it with the page. CJ.A()
 * makes the ranking holder visible, calls Drop on the ranking screen and hides the game-over
 * screen. CJ.B() reverses that, handing HideRankingScreen to Disapper as its callback, and CJ.D()
 * starts the title's disappearance.
 */
namespace A {
    using System;
    
    
    public sealed class DJ : FG {
        
        private DJ(PH context, FG.DG settings) : 
                base(context, settings) {
        }
        
        public static DJ QE(PH context, FG.DG settings) {
            DJ screen = new DJ(context, settings);
            screen.QE(DJ.CJ.A(screen, context));
            screen.QC();
            return screen;
        }
        
        public static DJ.CJ QE(FG owner, QH context) {
            return DJ.CJ.A(owner, context);
        }
        
        /// <summary>
        /// Hides the base QE() with a typed view of jp; a null jp comes back as null, and a page of
        /// another type throws InvalidCastException.
        /// </summary>
        public new DJ.CJ QE() {
            return ((DJ.CJ)(this.jp));
        }
        
        public sealed class CJ : GG {
            
            public ZV ph;
            
            private EJ mainElement;
            
            private CJ(string pageName, long timestamp) : 
                    base(pageName, timestamp) {
                // base is needed because CJ declares its own parameterless A, which returns void;
                // the cast value is replaced once the static A registers the real root.
                this.main = ((EJ)(base.A()));
            }
            
            public EJ main {
                get {
                    return this.mainElement;
                }
                private set {
                    this.mainElement = value;
                }
            }
            
            public static DJ.CJ A(FG owner, QH context) {
                DJ.CJ page = new DJ.CJ(FBB.A(8451), 1323441705000L);
                BG root = new EJ(page);
                // NC runs before the root is registered, so EJ's children already exist when main
                // is set.
                root.NC(context);
                page.A(root);
                return page;
            }
            
            public void A(BG element) {
                base.A(element);
                // element must be an EJ, or the cast throws after base.A has already taken it.
                this.main = ((EJ)(element));
            }
            
            public void A() {
                this.main.rankingScreenInstance.visible = true;
                // No Action is passed to Drop or Hide.
                this.main.rankingScreenInstance.A.main.rankingScreen.Drop((System.Action)null);
                this.main.scorePanelInstance.A.main.gameOverScreen.Hide(null);
            }
            
            public void B() {
                // visible is cleared in the HideRankingScreen callback handed to Disapper rather
                // than here, so the ranking holder stays visible until Disapper calls back.
                this.main.rankingScreenInstance.A.main.rankingScreen.Disapper(new System.Action(this.HideRankingScreen));
                this.main.scorePanelInstance.A.main.gameOverScreen.Show((System.Action)null);
            }
            
            private void HideRankingScreen() {
                this.main.rankingScreenInstance.visible = false;
            }
            
            public void D() {
                this.main.title.QE();
            }
        }
    }
}
