/*
 * Builds the root element of DJ's page. NC sets fixed fields, the shared AI.ob visual and a UH of
 * 0,0,1,1 and zeros, calls HC with a new PG, and then creates the score panel, the ranking holder
 * and the title, running each one's NC and adding it through GC().A. The three are kept in
 * private-set properties so DJ.CJ can reach them after construction.
 */
namespace A {
    
    
    public sealed class EJ : BG {
        
        private GJ scorePanel;
        
        private FJ rankingScreen;
        
        private HJ titleElement;
        
        public EJ(GG content) : 
                base(content) {
        }
        
        public EJ() {
        }
        
        public GJ scorePanelInstance {
            get {
                return this.scorePanel;
            }
            private set {
                this.scorePanel = value;
            }
        }
        
        public FJ rankingScreenInstance {
            get {
                return this.rankingScreen;
            }
            private set {
                this.rankingScreen = value;
            }
        }
        
        public HJ title {
            get {
                return this.titleElement;
            }
            private set {
                this.titleElement = value;
            }
        }
        
        public override BG NC(QH context) {
            this.id = 1;
            this.name = FBB.A(8331);
            this.visible = true;
            this.clipChildren = false;
            this.color = new QD(1f, 1f, 1f, 1f);
            this.elementVisual = AI.ob;
            this.QE = new UH(new float[] {
                        0f,
                        0f,
                        1f,
                        1f}, new float[] {
                        0f,
                        0f,
                        0f,
                        0f});
            // PG goes through HC before any child is added with GC().A.
            this.HC(new PG());
            // Children are added score panel, ranking holder, title; their ids 2, 3 and 4 follow
            // the same order.
            this.scorePanelInstance = new GJ(this.interfacePageContent);
            this.scorePanelInstance.NC(context);
            this.GC().A(this.scorePanelInstance);
            this.rankingScreenInstance = new FJ(this.interfacePageContent);
            this.rankingScreenInstance.NC(context);
            this.GC().A(this.rankingScreenInstance);
            // Each child is built with this element's interfacePageContent, so all three share the
            // one page.
            this.title = new HJ(this.interfacePageContent);
            this.title.NC(context);
            this.GC().A(this.title);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
