/*
 * Defines the distance text with id 19, using a left-aligned, vertically centred DI visual with
 * the value 25 and no outline. LK's QE(bool) later replaces its color and outline, so the values
 * here describe only the state before that call.
 */
namespace A
{
    public sealed class MK : BG
    {
        public MK(A.GG a)
            : base(a)
        {
        }

        public MK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 19;
            this.name = FBB.A(9871);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(0.4f, 0.0f, 0.0f, 1.0f);
            this.elementVisual =
                new A.DI(
                    FBB.A(9904),
                    new A.BI(A.BI.HorizontalAlign.LEFT, A.BI.VerticalAlign.VCENTER),
                    FBB.A(8416),
                    25,
                    null);
            this.QE =
                new A.UH(
                    new float[] { 0.5f, 0.0f, 1.0f, 1.0f },
                    new float[] { 6.0f, 0.0f, 0.0f, 0.0f });
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
