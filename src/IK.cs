/*
 * Builds the gauge background with id 27. Its UH layout takes (1.0, 0.5, 1.0, 0.5) and (-24, -48,
 * -4, 90), and it adds a single JK child exposed as fuelGauge. HK's QE overloads reach that child
 * through this property, so it is null until NC runs.
 */
using System;

namespace A
{
    public sealed class IK : BG
    {
        private JK fuelGaugeElement; public JK fuelGauge { get { return this.fuelGaugeElement; } private set { this.fuelGaugeElement = value; } }
        public IK(A.GG a)
            : base(a)
        {
        }

        public IK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 27;
            this.name = FBB.A(9773);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(0.41568628f, 0.0f, 0.06666667f, 1.0f);
            // The texture key given to GI is the same FBB.A(8349) string that JK and RK pass.
            this.elementVisual =
                new A.GI(
                    FBB.A(8349),
                    new A.AE(
                        new A.D(0.0f, 0.0f),
                        new A.D(1.0f, 1.0f)));
            this.QE =
                new A.UH(
                    new float[] { 1.0f, 0.5f, 1.0f, 0.5f },
                    new float[] { -24.0f, -48.0f, -4.0f, 90.0f });
            this.HC(new A.PG());

            this.fuelGauge = new JK(this.interfacePageContent);
            this.fuelGauge.NC(a);
            this.GC().A(this.fuelGauge);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
