/*
 * Builds a hidden panel with id 26. It holds a gauge background (IK, which owns the JK bar) and a
 * meter background (KK), plus show and hide WH transitions that are registered through RE. The
 * three QE overloads reach through fuelGaugeBG.fuelGauge to change the JK bar's layout, color or
 * visibility. They need NC to have run first, or the child reference is null.
 */
using System;

namespace A
{
    public sealed class HK : BG
    {
        private IK fuelGaugeBGElement; public IK fuelGaugeBG { get { return this.fuelGaugeBGElement; } private set { this.fuelGaugeBGElement = value; } }
        private KK fuelMeterBGElement; public KK fuelMeterBG { get { return this.fuelMeterBGElement; } private set { this.fuelMeterBGElement = value; } }
        private WH showTransition; public WH show { get { return this.showTransition; } private set { this.showTransition = value; } }
        private WH hideTransition; public WH hide { get { return this.hideTransition; } private set { this.hideTransition = value; } }

        public HK(A.GG a)
            : base(a)
        {
        }

        public HK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 26;
            this.name = FBB.A(9754);
            this.visible = false;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            this.elementVisual =
                A.AI.ob;
            base.QE =
                new A.UH(
                    new float[] { 1.0f, 0.0f, 1.0f, 1.0f },
                    new float[] { -50.0f, 50.0f, -20.0f, -50.0f });
            this.HC(new A.PG());

            this.fuelGaugeBG = new IK(this.interfacePageContent);
            this.fuelGaugeBG.NC(a);
            this.GC().A(this.fuelGaugeBG);

            this.fuelMeterBG = new KK(this.interfacePageContent);
            this.fuelMeterBG.NC(a);
            this.GC().A(this.fuelMeterBG);

            // Show and hide share the 0.3 value and identical WipeOffset arguments. They differ
            // only in their bool argument.
            this.show =
                new A.WH(
                    0.3f, true,
                    new A.WipeOffset(0.0f, 0.0f, 50, 0));
            this.RE(this.show);

            this.hide =
                new A.WH(
                    0.3f, false,
                    new A.WipeOffset(0.0f, 0.0f, 50, 0));
            this.RE(this.hide);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        /// <summary>
        /// Writes 1 minus the value into no[1] of the bar's UH layout; for example, 0.25 gives
        /// 0.75. No clamping is applied, so 1.5 gives -0.5.
        /// </summary>
        public void QE(float eulStatus)
        {
            ((A.UH)this.fuelGaugeBG.fuelGauge.QE)
                .no[1] = 1 - eulStatus;
        }

        public void QE(A.QD color)
        {
            this.fuelGaugeBG.fuelGauge.color = color;
        }

        public void QE(bool b)
        {
            this.fuelGaugeBG.fuelGauge.visible = b;
        }
    }
}
