/*
 * Builds the help screen's exit button: an image with an SH layout, one text label child, and a
 * handler for an NH event. When the handler runs, it asks the JJ.IJ page to close the help screen
 * and passes the page's pl.CE as the callback.
 */
namespace A {
    
    
    public sealed class MJ : BG {
        
        public MJ(GG content) : 
                base(content) {
        }
        
        public MJ() {
        }
        
        public override BG NC(QH context) {
            this.id = 9;
            this.name = FBB.A(8674);
            this.visible = true;
            this.clipChildren = false;
            this.color = new QD(1f, 1f, 1f, 1f);
            this.elementVisual = new GI(FBB.A(8695), new AE(new D(0f, 0f), new D(1f, 1f)));
            base.QE = new SH(this.elementVisual, new TH(0.5f, 0.92f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
            this.HC(new PG());
            this.GC().A(this.CreateLabel(context));
            // Subscribed under the same FBB.A index and NH type as RJ's handler.
            this.CB<NH>(FBB.A(6043), new System.EventHandler<NH>(this.QE));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
        
        /// <summary>
        /// The label has an empty name, id 10, and a UH of 0,0,1,1 with zeros, inside the button.
        /// </summary>
        private BG CreateLabel(QH context) {
            BG label = new BG(this.interfacePageContent);
            label.id = 10;
            label.name = string.Empty;
            label.visible = true;
            label.clipChildren = false;
            // Same color components as NJ's help text and UJ.
            label.color = new QD(0.4627451f, 0.08235294f, 0f, 1f);
            label.elementVisual = new DI(FBB.A(8708), new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.VCENTER), FBB.A(8416), 20, null);
            label.QE = new UH(new float[] {
                        0f,
                        0f,
                        1f,
                        1f}, new float[] {
                        0f,
                        0f,
                        0f,
                        0f});
            return label;
        }
        
        private JJ.IJ GetPage() {
            return ((JJ.IJ)(this.interfacePageContent));
        }
        
        public void QE(object sender, NH args) {
            // The Action binds to whatever pl holds when this handler runs, so pl must already be
            // set.
            this.GetPage().A(new System.Action(this.GetPage().pl.CE));
        }
    }
}
