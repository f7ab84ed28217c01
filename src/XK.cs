/*
 * Defines the locked visual with id 9, which WK shows when QE gets true for isLockAlive. Its SH
 * layout pairs its GI visual with TH(0.5, 0, 0, 0) and TH(0.5, 1, 0, 0); the two differ only in
 * their second value.
 */
namespace A
{
    public sealed class XK : BG
    {
        public XK(A.GG a)
            : base(a)
        {
        }

        public XK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 9;
            this.name = FBB.A(10354);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            this.elementVisual =
                new A.GI(
                    FBB.A(10377),
                    new A.AE(
                        new A.D(0.0f, 0.0f),
                        new A.D(1.0f, 1.0f)));
            this.QE =
                new A.SH(this.elementVisual,
                    new TH(0.5f, 0.0f, 0, 0),
                    new TH(0.5f, 1f, 0, 0));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
