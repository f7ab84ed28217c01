/*
 * Builds the root element of PJ's page and keeps its eight children in private-set properties so
 * page code can reach them, as OJ does with nextGoal. NC sets fixed fields, the shared AI.ob
 * visual, a UH of 0,0,1,1 and a PG through HC, then builds each child with this element's
 * interfacePageContent, runs its NC and adds it through GC().A before raising WF. Children go in a
 * fixed order: bonus glow, distance text, pause button, accelerometer help zone, best-score sheet,
 * next goal, count down and fuel meter.
 */
namespace A {
    
    
    public sealed class QJ : BG {
        
        private AK bonusGlowElement;
        
        private GK distanceTextElement;
        
        private PK pauseButtonElement;
        
        private RJ helpZoneElement;
        
        private SJ bestScoreSheetElement;
        
        private LK nextGoalElement;
        
        private BK countDownElement;
        
        private HK fuelMeterElement;
        
        public QJ(GG content) : 
                base(content) {
        }
        
        public QJ() {
        }
        
        public AK bonusGlow {
            get {
                return this.bonusGlowElement;
            }
            private set {
                this.bonusGlowElement = value;
            }
        }
        
        public GK distanceText {
            get {
                return this.distanceTextElement;
            }
            private set {
                this.distanceTextElement = value;
            }
        }
        
        public PK pauseButton {
            get {
                return this.pauseButtonElement;
            }
            private set {
                this.pauseButtonElement = value;
            }
        }
        
        /// <summary>
        /// This property holds the RJ element, whose NH handler calls pp.TD() on the page.
        /// </summary>
        public RJ accelerometerHelpZone {
            get {
                return this.helpZoneElement;
            }
            private set {
                this.helpZoneElement = value;
            }
        }
        
        public SJ bestScoreSheet {
            get {
                return this.bestScoreSheetElement;
            }
            private set {
                this.bestScoreSheetElement = value;
            }
        }
        
        public LK nextGoal {
            get {
                return this.nextGoalElement;
            }
            private set {
                this.nextGoalElement = value;
            }
        }
        
        public BK countDown {
            get {
                return this.countDownElement;
            }
            private set {
                this.countDownElement = value;
            }
        }
        
        public HK fuelMeter {
            get {
                return this.fuelMeterElement;
            }
            private set {
                this.fuelMeterElement = value;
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
            // PG goes through HC before any child is added with GC().A, the same order as in the
            // EJ and KJ roots.
            this.HC(new PG());
            this.bonusGlow = new AK(this.interfacePageContent);
            this.bonusGlow.NC(context);
            this.GC().A(this.bonusGlow);
            this.distanceText = new GK(this.interfacePageContent);
            this.distanceText.NC(context);
            this.GC().A(this.distanceText);
            this.pauseButton = new PK(this.interfacePageContent);
            this.pauseButton.NC(context);
            this.GC().A(this.pauseButton);
            // RJ's UH starts at 0.13 in its second slot where this root uses 0.
            this.accelerometerHelpZone = new RJ(this.interfacePageContent);
            this.accelerometerHelpZone.NC(context);
            this.GC().A(this.accelerometerHelpZone);
            // The best-score sheet nests TJ, which in turn holds the title, best score and
            // completion stars.
            this.bestScoreSheet = new SJ(this.interfacePageContent);
            this.bestScoreSheet.NC(context);
            this.GC().A(this.bestScoreSheet);
            // nextGoal receives the goals list and a flag from OJ's two-argument A.
            this.nextGoal = new LK(this.interfacePageContent);
            this.nextGoal.NC(context);
            this.GC().A(this.nextGoal);
            this.countDown = new BK(this.interfacePageContent);
            this.countDown.NC(context);
            this.GC().A(this.countDown);
            // The fuel meter is the last child added, after count down.
            this.fuelMeter = new HK(this.interfacePageContent);
            this.fuelMeter.NC(context);
            this.GC().A(this.fuelMeter);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
