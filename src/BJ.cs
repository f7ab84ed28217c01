/*
 * Defines a text element whose NC fills in fixed id, name and color, a DI visual with centered
 * alignment, size 44 and a TextOutline, and a UH whose first array is 0,0,1,1 and second all
 * zeros, then raises a WF.
 */
namespace A {
    
    
    public sealed class BJ : BG {
        
        public BJ(GG content) : 
                base(content) {
        }
        
        public BJ() {
        }
        
        public override BG NC(QH context) {
            this.id = 3;
            this.name = FBB.A(8360);
            this.visible = true;
            this.clipChildren = false;
            this.color = new QD(1f, 0.8901961f, 0.14117648f, 1f);
            // The outline gets its own QD, separate from the element color set just above.
            this.elementVisual = new DI(FBB.A(8383), new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.VCENTER), FBB.A(8416), 44, new TextOutline(new QD(0.6f, 0f, 0f, 1f)));
            this.QE = new UH(new float[] {
                        0f,
                        0f,
                        1f,
                        1f}, new float[] {
                        0f,
                        0f,
                        0f,
                        0f});
            this.QE<WF>(new WF(FBB.A(8340)));
            // Returning the element itself lets a caller build and initialize in one expression,
            // as VJ does with WJ.
            return this;
        }
    }
}
