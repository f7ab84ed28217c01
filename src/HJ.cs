/*
 * Builds the title image for DJ's page with one WH transition. NC sets an SH layout from the GI
 * visual and two TH values, creates a WH from 0.3, false and a WipeOffset of 0,-1.2 and registers
 * it through RE.
 */
namespace A {
    
    
    public sealed class HJ : BG {
        
        private WH disappearanceTransition;
        
        public HJ(GG content) : 
                base(content) {
        }
        
        public HJ() {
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
            this.id = 4;
            this.name = FBB.A(8582);
            this.visible = true;
            this.clipChildren = false;
            this.color = new QD(1f, 1f, 1f, 1f);
            this.elementVisual = new GI(FBB.A(8593), new AE(new D(0f, 0f), new D(1f, 1f)));
            base.QE = new SH(this.elementVisual, new TH(0.5f, 0.015f, 0, 0), new TH(0.5f, 0f, 0, 0));
            // LJ's transitions use 1 or -1 in the first WipeOffset component; this one uses -1.2
            // in the second.
            this.disapperance = new WH(0.3f, false, new WipeOffset(0f, -1.2f, 0, 0));
            this.RE(this.disapperance);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
        
        /// <summary>
        /// Called from DJ.CJ.D; disapperance is null until NC has run.
        /// </summary>
        public void QE() {
            this.QE(this.disapperance);
        }
    }
}
