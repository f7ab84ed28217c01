/*
 * Defines the countdown child with id 23, which BK adds second, between EK and CK. It is hidden
 * after NC, and its layout is an SH over its own GI visual with both TH values at (0.5, 0.5, 0,
 * 0), like its three siblings.
 */
namespace A
{
    public sealed class DK : BG
    {
        public DK(A.GG a)
            : base(a)
        {
        }

        public DK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 23;
            this.name = FBB.A(9536);
            this.visible = false;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            this.elementVisual =
                new A.GI(
                    FBB.A(9557),
                    new A.AE(
                        new A.D(0.0f, 0.0f),
                        new A.D(1.0f, 1.0f)));
            this.QE =
                new A.SH(
                    this.elementVisual,
                    new A.TH(0.5f, 0.5f, 0, 0),
                    new A.TH(0.5f, 0.5f, 0, 0));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
