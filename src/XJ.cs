/*
 * Builds the empty-star image of a WJ: id 14, visible at start, with a GI visual and an SH layout
 * whose two TH values are both 0.5,0.5; WJ's handler sets its visibility opposite to YJ's.
 */
namespace A {
    
    
    public sealed class XJ : BG {
        
        public XJ(GG content) : 
                base(content) {
        }
        
        public XJ() {
        }
        
        public override BG NC(QH context) {
            this.id = 14;
            this.name = FBB.A(9254);
            this.visible = true;
            this.clipChildren = false;
            this.color = new QD(1f, 1f, 1f, 1f);
            this.elementVisual = new GI(FBB.A(9273), new AE(new D(0f, 0f), new D(1f, 1f)));
            base.QE = new SH(this.elementVisual, new TH(0.5f, 0.5f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
