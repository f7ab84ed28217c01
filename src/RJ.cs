/*
 * Builds an area element on PJ's page with a GI visual and a UH of 0,0.13,1,1, whose NH handler
 * calls TD on the page's pp field.
 */
namespace A {
    
    
    public sealed class RJ : BG {
        
        public RJ(GG content) : 
                base(content) {
        }
        
        public RJ() {
        }
        
        public override BG NC(QH context) {
            this.id = 7;
            this.name = FBB.A(9034);
            this.visible = true;
            this.clipChildren = false;
            // The fourth color component is 0 here, where its siblings use 1.
            this.color = new QD(1f, 0f, 1f, 0f);
            this.elementVisual = new GI(FBB.A(8349), new AE(new D(0f, 0f), new D(1f, 1f)));
            base.QE = new UH(new float[] {
                        0f,
                        0.13f,
                        1f,
                        1f}, new float[] {
                        0f,
                        0f,
                        0f,
                        0f});
            this.CB<NH>(FBB.A(6043), new System.EventHandler<NH>(this.QE));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
        
        private PJ.OJ GetPage() {
            return ((PJ.OJ)(this.interfacePageContent));
        }
        
        public void QE(object sender, NH args) {
            // The cast in GetPage assumes this element was built with a PJ.OJ page; other page
            // content throws InvalidCastException.
            this.GetPage().pp.TD();
        }
    }
}
