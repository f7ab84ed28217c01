/*
 * Builds the root element with id 1, which SK.A creates and hands to the page. It holds a single
 * VK child exposed as sheetPanel, added after HC receives a PG. SK.A(PackEntry) reaches the final
 * button and background through this property, so NC must build it first.
 */
using System;
using A;

namespace A
{
    public sealed class UK : BG
    {
        private VK sheetPanelElement; public VK sheetPanel { get { return this.sheetPanelElement; } private set { this.sheetPanelElement = value; } }
        public UK(A.GG a)
            : base(a)
        {
        }

        public UK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 1;
            this.name = FBB.A(8331);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            this.elementVisual =
                AI.ob;
            this.QE =
                new A.UH(
                    new float[] { 0.0f, 0.0f, 1.0f, 1.0f },
                    new float[] { 0.0f, 0.0f, 0.0f, 0.0f }
                );
            this.HC(new PG());

            this.sheetPanel = new VK(this.interfacePageContent);
            this.sheetPanel.NC(a);
            this.GC().A(this.sheetPanel);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
