/*
 * Defines a visible text element with id 10, using a centred, top-aligned DI visual with the value
 * 28 and no outline. Its UH layout takes (0, 0, 1, 1) and (0, 14, 0, 0), and it adds no children
 * or handlers before raising its WF event.
 */
namespace A
{
    public sealed class ZJ : BG
    {
        public ZJ(A.GG a)
            : base(a)
        {
        }

        public ZJ()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 10;
            this.name = FBB.A(9362);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(0.90588236f, 0.16862746f, 0.0f, 1.0f);
            this.elementVisual =
                new A.DI(
                    FBB.A(9373),
                    new A.BI(A.BI.HorizontalAlign.HCENTER, A.BI.VerticalAlign.TOP),
                    FBB.A(8416),
                    28,
                    null);
            this.QE =
                new A.UH(
                    new float[] { 0.0f, 0.0f, 1.0f, 1.0f },
                    new float[] { 0.0f, 14.0f, 0.0f, 0.0f });
            this.QE<A.WF>(new A.WF(FBB.A(8340)));
            return this;
        }
    }
}
