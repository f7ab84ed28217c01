/*
 * Defines the countdown child with id 24, which BK adds third, after ids 22 and 23. It starts
 * hidden, and its SH layout takes its own GI visual and two identical TH values of (0.5, 0.5, 0,
 * 0), the same values used by ids 21 to 25.
 */
namespace A
{
    public sealed class CK : BG
    {
        public CK(A.GG a)
            : base(a)
        {
        }

        public CK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 24;
            this.name = FBB.A(9488);
            this.visible = false;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            this.elementVisual =
                new A.GI(
                    FBB.A(9509),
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
