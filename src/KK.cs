/*
 * Defines the meter background with id 29, which HK adds after IK. Its layout is an SH over its
 * own GI visual with both TH values at (1.0, 0.5, 0, 0), unlike the (0.5, 0.5, 0, 0) used by the
 * countdown elements.
 */
namespace A
{
    public sealed class KK : BG
    {
        public KK(A.GG a)
            : base(a)
        {
        }

        public KK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 29;
            this.name = FBB.A(9815);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            this.elementVisual =
                 new A.GI(
                    FBB.A(9838),
                    new A.AE(
                        new A.D(0.0f, 0.0f),
                        new A.D(1.0f, 1.0f)));

            this.QE =
                new A.SH(
                    this.elementVisual,
                    new A.TH(1.0f, 0.5f, 0, 0),
                    new A.TH(1.0f, 0.5f, 0, 0));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
