/*
 * Builds a container on PJ's page for the best-score sheet: the shared AI.ob visual, a UH whose
 * first array is 0,0,1,0.67, a PG through HC, and one TJ child built with NC and added through
 * GC().A. The TJ is kept in a private-set property.
 */
namespace A {
    
    
    public sealed class SJ : BG {
        
        private TJ backgroundSheetElement;
        
        public SJ(GG content) : 
                base(content) {
        }
        
        public SJ() {
        }
        
        public TJ backgroundSheet {
            get {
                return this.backgroundSheetElement;
            }
            private set {
                this.backgroundSheetElement = value;
            }
        }
        
        public override BG NC(QH context) {
            this.id = 8;
            this.name = FBB.A(9077);
            this.visible = true;
            this.clipChildren = false;
            this.color = new QD(1f, 1f, 1f, 1f);
            this.elementVisual = AI.ob;
            // 0.67 in the fourth slot is where the full-size roots use 1.
            this.QE = new UH(new float[] {
                        0f,
                        0f,
                        1f,
                        0.67f}, new float[] {
                        0f,
                        0f,
                        0f,
                        0f});
            this.HC(new PG());
            this.backgroundSheet = new TJ(this.interfacePageContent);
            this.backgroundSheet.NC(context);
            this.GC().A(this.backgroundSheet);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
