/*
 * Builds one star of the completion row: an element with a UH of all zeros holding an empty star
 * and a full star, the full one hidden at start. A WF handler reads IC(), casts it to bool and
 * shows one of the two stars: full when true, empty when false.
 */
namespace A {
    
    
    public sealed class WJ : BG {
        
        private XJ starEmptyElement;
        
        private YJ starFullElement;
        
        public WJ(GG content) : 
                base(content) {
        }
        
        public WJ() {
        }
        
        public XJ starEmpty {
            get {
                return this.starEmptyElement;
            }
            private set {
                this.starEmptyElement = value;
            }
        }
        
        public YJ starFull {
            get {
                return this.starFullElement;
            }
            private set {
                this.starFullElement = value;
            }
        }
        
        public override BG NC(QH context) {
            this.id = 13;
            this.name = FBB.A(9243);
            this.visible = true;
            this.clipChildren = false;
            this.color = new QD(1f, 1f, 1f, 1f);
            this.elementVisual = AI.ob;
            base.QE = new UH(new float[] {
                        0f,
                        0f,
                        0f,
                        0f}, new float[] {
                        0f,
                        0f,
                        0f,
                        0f});
            this.HC(new PG());
            this.starEmpty = new XJ(this.interfacePageContent);
            this.starEmpty.NC(context);
            this.GC().A(this.starEmpty);
            this.starFull = new YJ(this.interfacePageContent);
            this.starFull.NC(context);
            this.GC().A(this.starFull);
            // Subscribed under a different FBB.A index than the WF raised on the next line.
            this.CB<WF>(FBB.A(5789), new System.EventHandler<WF>(this.QE));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
        
        private PJ.OJ GetPage() {
            return ((PJ.OJ)(this.interfacePageContent));
        }
        
        public void QE(object sender, WF args) {
            // IC() is unboxed twice; null throws NullReferenceException and a non-bool throws
            // InvalidCastException. With true, starEmpty is hidden and starFull shown.
            this.starEmpty.visible = !(bool)this.IC();
            this.starFull.visible = (bool)this.IC();
        }
    }
}
