/*
 * Wraps a GameOverScreen controller as an element of DJ's page, built like FJ but visible from the
 * start. NC creates the controller with CreateController, wraps it in an RG passed to HC and hands
 * it to context.D.
 */
namespace A {
    
    
    public sealed class GJ : BG {
        
        /// <summary>
        /// DJ.CJ reaches main.gameOverScreen through this field to show or hide the game-over
        /// screen.
        /// </summary>
        public GameOverScreen.ControllerImpl A;
        
        public GJ(GG content) : 
                base(content) {
        }
        
        public GJ() {
        }
        
        public override BG NC(QH context) {
            this.id = 2;
            this.name = FBB.A(8524);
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
            this.A = GameOverScreen.CreateController(null, context);
            this.HC(new RG(this.A, FBB.A(8561)));
            context.D(this.A);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
