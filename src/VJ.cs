/*
 * Builds the completion-stars row: an element whose UH uses 0.5,1,0.5,1 and -33,-59,0,0, and whose
 * HC receives an NG built from one WJ template, the FBB.A index OJ's one-argument A also uses,
 * ListLayout.B and 33. M is called on the list with the context only after HC has taken it.
 */
namespace A {
    public sealed class VJ : BG {

        private WJ starsElement;

        public VJ(GG content) : base(content) { }

        public VJ() { }

        public WJ stars {
            get { return this.starsElement; }
            private set { this.starsElement = value; }
        }

        public override BG NC(QH context) {
            this.id = 12;
            this.name = FBB.A(9212);
            this.visible = true;
            this.clipChildren = false;
            this.color = new QD(1f, 1f, 1f, 1f);
            this.elementVisual = AI.ob;
            this.QE = new UH(new float[] {
            0.5f,
            1f,
            0.5f,
            1f}, new float[] {
            -33f,
            -59f,
            0f,
            0f});
            // The WJ is built and initialized in one expression because NC returns the element.
            NG starList = new NG(new WJ(this.interfacePageContent).NC(context), FBB.A(9007), ListLayout.B, 33);
            this.HC(starList);
            starList.M(context);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
