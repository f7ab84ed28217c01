/*
 * Configures a hidden text element with id 3. Its DI visual combines a horizontally centred,
 * top-aligned BI, the value 32 and a TextOutline built from its own QD. Its UH layout uses 0.5 in
 * the first and third slots of the first array, and 10 in the second and fourth slots of the
 * second array.
 */
namespace A
{
    public sealed class GK : BG
    {
        public GK(A.GG a)
            : base(a)
        {
        }

        public GK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 3;
            this.name = FBB.A(9684);
            this.visible = false;
            this.clipChildren = false;
            this.color =
                new A.QD(0.972549f, 0.8862745f, 0.25490198f, 1.0f);
            this.elementVisual =
                new A.DI(
                    FBB.A(9709),
                    new A.BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.TOP),
                    FBB.A(8416),
                    32,
                    new A.TextOutline(
                        new A.QD(0.6862745f, 0.0f, 0.03529412f, 1.0f)));
            this.QE =
                new A.UH(
                    new float[] { 0.5f, 0.0f, 0.5f, 0.0f },
                    new float[] { 0.0f, 10.0f, 0.0f, 10.0f });
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
