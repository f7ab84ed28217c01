/*
 * Configures a visible element with id 2. NC sets its name, a GI visual, its color and a UH layout
 * of (0, 0, 1, 1) with zero offsets. It then raises a WF event built from the same name string
 * that every element class here uses, and returns itself.
 */
namespace A
{
    public sealed class AK : BG
    {
        public AK(A.GG a)
            : base(a)
        {
        }

        public AK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 2;
            this.name = FBB.A(9388);
            this.visible = true;
            this.clipChildren = false;
            // The fourth color component is 0 here, unlike the 1.0 that most sibling elements use.
            this.color =
                new A.QD(0.972549f, 0.84313726f, 0.003921569f, 0.0f);
            this.elementVisual =
                new A.GI(
                    FBB.A(9407),
                    new A.AE(
                        new A.D(0.0f, 0.0f),
                        new A.D(1.0f, 1.0f)));
            this.QE =
                new A.UH(
                    new float[] { 0.0f, 0.0f, 1.0f, 1.0f },
                    new float[] { 0.0f, 0.0f, 0.0f, 0.0f }
                    );
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
