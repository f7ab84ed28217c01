/*
 * Builds the full-star image of a WJ with the same GI and SH setup as XJ but a different image
 * index, id 15 and visible false, so only the empty star shows until WJ's handler reads true.
 */
namespace A {
    
    
    public sealed class YJ : BG {
        
        public YJ(GG content) : 
                base(content) {
        }
        
        public YJ() {
        }
        
        public override BG NC(QH context) {
            this.id = 15;
            this.name = FBB.A(9310);
            this.visible = false;
            this.clipChildren = false;
            this.color = new QD(1f, 1f, 1f, 1f);
            this.elementVisual = new GI(FBB.A(9327), new AE(new D(0f, 0f), new D(1f, 1f)));
            base.QE = new SH(this.elementVisual, new TH(0.5f, 0.5f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
