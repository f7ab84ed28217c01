/*
 * Builds the help screen: an NJ panel and an MJ exit button as children, plus an appearance WH and
 * a disappearance WH. NC adds both children, registers both transitions through RE, and subscribes
 * QE(object, WF) under the same FBB.A index as the WF it raises at the end; that handler passes
 * the appearance WH to the base QE. QE(Action) is the close path: JJ.IJ forwards a callback here
 * and it goes out with the disappearance WH.
 */
namespace A {
    
    
    public sealed class LJ : BG {
        
        private NJ helpPanelElement;
        
        private MJ exitButtonElement;
        
        private WH appearanceTransition;
        
        private WH disappearanceTransition;
        
        public LJ(GG content) : 
                base(content) {
        }
        
        public LJ() {
        }
        
        public NJ helpPanel {
            get {
                return this.helpPanelElement;
            }
            private set {
                this.helpPanelElement = value;
            }
        }
        
        public MJ exitButton {
            get {
                return this.exitButtonElement;
            }
            private set {
                this.exitButtonElement = value;
            }
        }
        
        public WH apperance {
            get {
                return this.appearanceTransition;
            }
            private set {
                this.appearanceTransition = value;
            }
        }
        
        public WH disapperance {
            get {
                return this.disappearanceTransition;
            }
            private set {
                this.disappearanceTransition = value;
            }
        }
        
        public override BG NC(QH context) {
            this.id = 2;
            this.name = FBB.A(8653);
            this.visible = true;
            this.clipChildren = false;
            this.color = new QD(1f, 1f, 1f, 1f);
            this.elementVisual = AI.ob;
            base.QE = new UH(new float[] {
                        0f,
                        0f,
                        1f,
                        1f}, new float[] {
                        0f,
                        0f,
                        0f,
                        0f});
            this.HC(new PG());
            // Panel before exit button; their ids are 3 and 9.
            this.helpPanel = new NJ(this.interfacePageContent);
            this.helpPanel.NC(context);
            this.GC().A(this.helpPanel);
            this.exitButton = new MJ(this.interfacePageContent);
            this.exitButton.NC(context);
            this.GC().A(this.exitButton);
            // The two transitions mirror each other: both use 0.3, appearance pairs true with a
            // first WipeOffset component of 1, disappearance pairs false with -1.
            this.apperance = new WH(0.3f, true, new WipeOffset(1f, 0f, 0, 0));
            this.RE(this.apperance);
            this.disapperance = new WH(0.3f, false, new WipeOffset(-1f, 0f, 0, 0));
            this.RE(this.disapperance);
            // Subscribed before the WF on the next line is raised, under the same FBB.A index.
            this.CB<WF>(FBB.A(8340), new System.EventHandler<WF>(this.QE));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
        
        private JJ.IJ GetPage() {
            return ((JJ.IJ)(this.interfacePageContent));
        }
        
        public void QE(object sender, WF args) {
            this.QE(this.apperance);
        }
        
        public void QE(System.Action onClosed) {
            // From MJ's handler, onClosed is the page's pl.CE.
            this.QE(this.disapperance, onClosed);
        }
    }
}
