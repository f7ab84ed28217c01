/*
 * Defines the countdown child with id 22, which BK adds first, right after the darkness backdrop.
 * It is hidden after NC, and its SH layout takes its own GI visual and two TH values, both (0.5,
 * 0.5, 0, 0), like its siblings.
 */
namespace A
{
    public sealed class EK : BG
    {
        public EK(A.GG a)
            : base(a)
        {
        }

        public EK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 22;
            this.name = FBB.A(9584);
            this.visible = false;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            this.elementVisual =
                new A.GI(
                    FBB.A(9605),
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
