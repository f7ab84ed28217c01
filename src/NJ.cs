/*
 * Builds the help panel: an image with an SH layout and five children made by private helpers,
 * title text, help text, an illustration and left and right icons, added in that order. Text
 * children use DI visuals with UH layouts; image children use GI visuals with SH layouts built
 * from their own visual and two TH values. Each helper returns a fresh BG with an empty name and
 * its own id, 4 through 8.
 */
namespace A {
    
    
    public sealed class NJ : BG {
        
        public NJ(GG content) : 
                base(content) {
        }
        
        public NJ() {
        }
        
        public override BG NC(QH context) {
            this.id = 3;
            this.name = FBB.A(8739);
            this.visible = true;
            this.clipChildren = false;
            this.color = new QD(1f, 1f, 1f, 1f);
            this.elementVisual = new GI(FBB.A(8758), new AE(new D(0f, 0f), new D(1f, 1f)));
            base.QE = new SH(this.elementVisual, new TH(0.5f, 0.45f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
            this.HC(new PG());
            // Children go in the order of their ids, 4 to 8.
            this.GC().A(this.CreateTitleText(context));
            this.GC().A(this.CreateHelpText(context));
            this.GC().A(this.CreateIllustration(context));
            this.GC().A(this.CreateLeftIcon(context));
            this.GC().A(this.CreateRightIcon(context));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
        
        private BG CreateTitleText(QH context) {
            BG element = new BG(this.interfacePageContent);
            element.id = 4;
            element.name = string.Empty;
            element.visible = true;
            element.clipChildren = false;
            element.color = new QD(1f, 0f, 0f, 1f);
            // Title text is aligned top and horizontally centered, size 30.
            element.elementVisual = new DI(FBB.A(8785), new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.TOP), FBB.A(8416), 30, null);
            // UH first array here is 0,0.1,1,0.1; the help text below uses 0,0.25,1,0.3.
            element.QE = new UH(new float[] {
                        0f,
                        0.1f,
                        1f,
                        0.1f}, new float[] {
                        0f,
                        0f,
                        0f,
                        0f});
            return element;
        }
        
        private BG CreateHelpText(QH context) {
            BG element = new BG(this.interfacePageContent);
            element.id = 5;
            element.name = string.Empty;
            element.visible = true;
            element.clipChildren = false;
            element.color = new QD(0.4627451f, 0.08235294f, 0f, 1f);
            // Help text is centered on both axes at size 20.
            element.elementVisual = new DI(FBB.A(8822), new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.VCENTER), FBB.A(8416), 20, null);
            element.QE = new UH(new float[] {
                        0f,
                        0.25f,
                        1f,
                        0.3f}, new float[] {
                        0f,
                        0f,
                        0f,
                        0f});
            return element;
        }
        
        private BG CreateIllustration(QH context) {
            BG element = new BG(this.interfacePageContent);
            element.id = 6;
            element.name = string.Empty;
            element.visible = true;
            element.clipChildren = false;
            element.color = new QD(1f, 1f, 1f, 1f);
            element.elementVisual = new GI(FBB.A(8871), new AE(new D(0f, 0f), new D(1f, 1f)));
            // The illustration and both icons share a second TH of 0.5,0.5 and 0.65 as the first
            // TH's second value; only its first value differs: 0.5 here, 0.22 left, 0.78 right.
            element.QE = new SH(element.elementVisual, new TH(0.5f, 0.65f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
            return element;
        }
        
        private BG CreateLeftIcon(QH context) {
            BG element = new BG(this.interfacePageContent);
            element.id = 7;
            element.name = string.Empty;
            element.visible = true;
            element.clipChildren = false;
            element.color = new QD(1f, 1f, 1f, 1f);
            // The left and right icons use the same FBB.A image index.
            element.elementVisual = new GI(FBB.A(8916), new AE(new D(0f, 0f), new D(1f, 1f)));
            element.QE = new SH(element.elementVisual, new TH(0.22f, 0.65f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
            return element;
        }
        
        private BG CreateRightIcon(QH context) {
            BG element = new BG(this.interfacePageContent);
            element.id = 8;
            element.name = string.Empty;
            element.visible = true;
            element.clipChildren = false;
            element.color = new QD(1f, 1f, 1f, 1f);
            // The first components of the two D values are swapped relative to the left icon, and
            // the TH first value 0.78 mirrors the left icon's 0.22 around 0.5.
            element.elementVisual = new GI(FBB.A(8916), new AE(new D(1f, 0f), new D(0f, 1f)));
            element.QE = new SH(element.elementVisual, new TH(0.78f, 0.65f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
            return element;
        }
    }
}
