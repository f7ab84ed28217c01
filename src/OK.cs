/*
 * Defines one star with id 18, the element NK passes to its NG. NC subscribes QE to a named WF
 * event, and QE sets visibility from IC(). That call must therefore return a bool: any other type
 * throws InvalidCastException, and null throws NullReferenceException on unboxing.
 */
using System;
using A;

namespace A
{
    public sealed class OK : BG
    {
        public OK(A.GG a)
            : base(a)
        {
        }

        public OK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 18;
            this.name = FBB.A(9968);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            this.elementVisual =
                new A.GI(
                    FBB.A(9977),
                    new A.AE(
                        new A.D(0.0f, 0.0f),
                        new A.D(1.0f, 1.0f)));
            base.QE =
                new A.SH(
                    this.elementVisual,
                    new A.TH(0.5f, 0.5f, 0, 0),
                    new A.TH(0.5f, 0.5f, 0, 0));

            this.CB<WF>(FBB.A(5789), new EventHandler<WF>(this.QE));

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        public void QE(object sender, WF e)
        {
            this.visible = (bool)this.IC();
        }
    }
}
