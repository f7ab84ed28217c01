/*
 * Assembles an overlay that first adds a darkness backdrop and then four hidden children exposed
 * as countDown3, countDown2, countDown1 and countDownGO. Each child is built with the same page
 * content, initialized through its own NC and handed to GC().A in that order. The overlay's own UH
 * layout also stores the darkness value: RE saves entry 1 of its no array and overwrites it with
 * 0.18, and QE writes the saved value back. NC must run first, because both paths cast the layout
 * it sets to UH.
 */
using System;

namespace A
{
    public sealed class BK : BG
    {
        private const float DARKNESS_POST_COUNTDOWN = 0.18f;

        /// <summary>
        /// Holds the no[1] value captured by RE. It stays 0 until RE runs, so calling QE before any
        /// RE writes 0.
        /// </summary>
        private float originalDarknessAlpha;

        private EK countDown3Element; public EK countDown3 { get { return this.countDown3Element; } private set { this.countDown3Element = value; } }
        private DK countDown2Element; public DK countDown2 { get { return this.countDown2Element; } private set { this.countDown2Element = value; } }
        private CK countDown1Element; public CK countDown1 { get { return this.countDown1Element; } private set { this.countDown1Element = value; } }
        private FK countDownGOElement; public FK countDownGO { get { return this.countDownGOElement; } private set { this.countDownGOElement = value; } }

        public BK(A.GG a)
            : base(a)
        {
        }

        public BK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 20;
            this.name = FBB.A(9440);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            this.elementVisual =
                A.AI.ob;
            base.QE =
                new A.UH(
                    new float[] { 0.5f, 0.6f, 0.5f, 1.0f },
                    new float[] { 0.0f, 0.0f, 0.0f, 0.0f });
            this.HC(new A.PG());
            this.GC().A(
                this.CreateDarkness(a));

            this.countDown3 = new EK(this.interfacePageContent);
            this.countDown3.NC(a);
            this.GC().A(this.countDown3);

            this.countDown2 = new DK(this.interfacePageContent);
            this.countDown2.NC(a);
            this.GC().A(this.countDown2);

            this.countDown1 = new CK(this.interfacePageContent);
            this.countDown1.NC(a);
            this.GC().A(this.countDown1);

            this.countDownGO = new FK(this.interfacePageContent);
            this.countDownGO.NC(a);
            this.GC().A(this.countDownGO);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        /// <summary>
        /// Builds the backdrop child with id 21 and no name set. Its SH layout takes its own GI
        /// visual and two TH values, both (0.5, 0.5, 0, 0).
        /// </summary>
        private A.BG CreateDarkness(A.QH a)
        {
            A.BG darkness = new A.BG(this.interfacePageContent);
            darkness.id = 21;
            darkness.visible = true;
            darkness.clipChildren = false;
            darkness.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            darkness.elementVisual =
                new A.GI(
                    FBB.A(9459),
                    new A.AE(
                        new A.D(0.0f, 0.0f),
                        new A.D(1.0f, 1.0f)));
            darkness.QE =
                new A.SH(
                    darkness.elementVisual,
                    new A.TH(0.5f, 0.5f, 0, 0),
                    new A.TH(0.5f, 0.5f, 0, 0));

            return darkness;
        }



        public void QE()
        {
            this.SetDarknessAlpha(this.originalDarknessAlpha);
        }

        public void RE()
        {
            // The capture happens before the overwrite. A second RE with no QE between them
            // therefore captures 0.18, and QE would then restore 0.18 rather than the first value.
            this.originalDarknessAlpha =
                ((A.UH)base.QE).no[1];

            this.SetDarknessAlpha(DARKNESS_POST_COUNTDOWN);
        }

        private void SetDarknessAlpha(float x)
        {
            ((A.UH)base.QE).no[1] = x;
        }
    }
}
