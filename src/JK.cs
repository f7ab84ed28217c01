/*
 * Defines the bar with id 28 that sits inside IK. HK.QE(float) rewrites index 1 of the no array in
 * the UH set here, which starts at 0. HK.QE(QD) replaces the color and HK.QE(bool) replaces the
 * visibility, so these starting values hold only until those calls.
 */
namespace A
{
    public sealed class JK : BG
    {
        public JK(A.GG a)
            : base(a)
        {
        }

        public JK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 28;
            this.name = FBB.A(9796);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(0.7372549f, 1.0f, 0.31764707f, 1.0f);
            this.elementVisual =
                new A.GI(
                        FBB.A(8349),
                        new A.AE(
                            new A.D(0.0f, 0.0f),
                            new A.D(1.0f, 1.0f)));
            this.QE =
                new A.UH(
                    new float[] { 0.0f, 0.0f, 1.0f, 1.0f },
                    new float[] { 0.0f, 0.0f, 0.0f, 0.0f });
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
