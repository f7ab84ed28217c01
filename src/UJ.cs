/*
 * Builds the best-score text: a DI visual aligned top and horizontally centered at size 45, with a
 * UH whose first array is 0,0,1,0.7 and whose second array has 44 in its second slot, the only
 * nonzero second array among the text elements here.
 */
namespace A {
    
    
    public sealed class UJ : BG {
        
        public UJ(GG content) : 
                base(content) {
        }
        
        public UJ() {
        }
        
        public override BG NC(QH context) {
            this.id = 11;
            this.name = FBB.A(9170);
            this.visible = true;
            this.clipChildren = false;
            this.color = new QD(0.4627451f, 0.08235294f, 0f, 1f);
            this.elementVisual = new DI(FBB.A(9189), new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.TOP), FBB.A(8416), 45, null);
            this.QE = new UH(new float[] {
                        0f,
                        0f,
                        1f,
                        0.7f}, new float[] {
                        0f,
                        44f,
                        0f,
                        0f});
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
