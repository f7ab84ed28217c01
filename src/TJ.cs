/*
 * Builds the best-score sheet: an image with an SH layout whose two TH values are both 0.5,0.5,
 * and three children, the ZJ title, the UJ best score and the VJ completion stars, added in that
 * order. Each child is built with this element's interfacePageContent, initialized with NC and
 * kept in a private-set property.
 */
namespace A {
    
    
    public sealed class TJ : BG {
        
        private ZJ titleElement;
        
        private UJ bestScoreElement;
        
        private VJ completionStarsElement;
        
        public TJ(GG content) : 
                base(content) {
        }
        
        public TJ() {
        }
        
        public ZJ titre {
            get {
                return this.titleElement;
            }
            private set {
                this.titleElement = value;
            }
        }
        
        public UJ bestScore {
            get {
                return this.bestScoreElement;
            }
            private set {
                this.bestScoreElement = value;
            }
        }
        
        public VJ completionStars {
            get {
                return this.completionStarsElement;
            }
            private set {
                this.completionStarsElement = value;
            }
        }
        
        public override BG NC(QH context) {
            this.id = 9;
            this.name = FBB.A(9106);
            this.visible = true;
            this.clipChildren = false;
            this.color = new QD(1f, 1f, 1f, 1f);
            this.elementVisual = new GI(FBB.A(9137), new AE(new D(0f, 0f), new D(1f, 1f)));
            base.QE = new SH(this.elementVisual, new TH(0.5f, 0.5f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
            this.HC(new PG());
            // Title first, then best score (id 11), then stars (id 12).
            this.titre = new ZJ(this.interfacePageContent);
            this.titre.NC(context);
            this.GC().A(this.titre);
            // UJ's own UH carries the 44 offset in its second array rather than this sheet
            // adjusting it.
            this.bestScore = new UJ(this.interfacePageContent);
            this.bestScore.NC(context);
            this.GC().A(this.bestScore);
            this.completionStars = new VJ(this.interfacePageContent);
            this.completionStars.NC(context);
            this.GC().A(this.completionStars);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
