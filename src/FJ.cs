/*
 * Wraps a RankingPresentation root as an element of DJ's page. NC sets visible to false, so it
 * stays hidden until DJ.CJ.A() shows it; it makes the root with MakeRoot, wraps it in an RG passed
 * to HC, and hands it to context.D.
 */
namespace A {
    
    
    public sealed class FJ : BG {
        
        /// <summary>
        /// Public so DJ.CJ can reach main.rankingScreen through it.
        /// </summary>
        public RankingPresentation.Root A;
        
        public FJ(GG content) : 
                base(content) {
        }
        
        public FJ() {
        }
        
        public override BG NC(QH context) {
            this.id = 3;
            this.name = FBB.A(8466);
            this.visible = false;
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
            this.A = RankingPresentation.MakeRoot(null, context);
            this.HC(new RG(this.A, FBB.A(8509)));
            context.D(this.A);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
