/*
 * Defines the button visual with id 6 inside PK. Its SH layout pairs its GI visual with TH(0.9125,
 * -0.07, 0, 0) and TH(0, 0, -10, -15). It registers no handlers; its sibling RK carries the input
 * handlers.
 */
namespace A
{
    public sealed class QK : BG
    {
        public QK(A.GG a)
            : base(a)
        {
        }

        public QK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 6;
            this.name = FBB.A(10018);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            this.elementVisual =
                new A.GI(
                    FBB.A(10041),
                    new A.AE(
                        new A.D(0.0f, 0.0f),
                        new A.D(1.0f, 1.0f)));
            this.QE =
                new A.SH(
                    this.elementVisual,
                    new A.TH(0.9125f, -0.07f, 0, 0),
                    new A.TH(0.0f, 0.0f, -10, -15));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
