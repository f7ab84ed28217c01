/*
 * Defines the zone with id 5 beside QK, drawn with a color whose fourth component is 0. NC
 * registers QE for NH and for KeyEvent, and RE for NH, with both NH subscriptions using the same
 * key. QE calls SD on the page's pp member, and RE fetches YE from Services and calls A(false) on
 * the result of ZB.
 */
using System;

namespace A
{
    public sealed class RK : BG
    {
        public RK(A.GG a)
            : base(a)
        {
        }

        public RK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 5;
            this.name = FBB.A(10078);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(0.0f, 1.0f, 1.0f, 0.0f);
            this.elementVisual =
                new A.GI(
                    FBB.A(8349),
                    new A.AE(
                        new A.D(0.0f, 0.0f),
                        new A.D(1.0f, 1.0f)));
            base.QE =
                new A.UH(
                    new float[] { 0.9f, -0.1f, 1.1f, 0.13f },
                    new float[] { 0.0f, 0.0f, 0.0f, 0.0f }
                    );

            this.CB<NH>(FBB.A(6043), new EventHandler<NH>(this.QE));
            this.CB<KeyEvent>(FBB.A(6022), new EventHandler<KeyEvent>(this.QE));
            this.CB<NH>(FBB.A(6043), new EventHandler<NH>(this.RE));

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        /// <summary>
        /// Casts the page content to PJ.OJ on every call, so any other page type throws
        /// InvalidCastException when a handler runs.
        /// </summary>
        private PJ.OJ GetPage()
        {
            return (PJ.OJ)this.interfacePageContent;
        }

        public void QE(object sender, NH e)
        {
            this.GetPage().pp.SD();
        }
        public void QE(object sender, KeyEvent e)
        {
            // Only the KeyEvent value SD.B triggers the action; all other values are ignored.
            if (e.mx == KeyEvent.MZ.B)
                this.GetPage().pp.SD();
        }
        public void RE(object sender, NH e)
        {
            YE ye = Services.A<YE>();

            ye.ZB(FBB.A(10103)).A(false);
        }
    }
}
