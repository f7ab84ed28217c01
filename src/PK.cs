/*
 * Builds the container with id 4, which holds a reactive zone (RK) and a pause button (QK), added
 * in that order after HC receives a PG. Its UH layout takes (0, 0, 1, 1) and (0, 20, -10, 0). QK
 * sets the same name string, FBB.A(10018), as this container, so the two share a name while their
 * ids are 4 and 6.
 */
using System;
using A;

namespace A
{
    public sealed class PK : BG
    {
        private RK reactiveZoneElement; public RK reactiveZone { get { return this.reactiveZoneElement; } private set { this.reactiveZoneElement = value; } }
        private QK pauseButtonElement; public QK pauseButton { get { return this.pauseButtonElement; } private set { this.pauseButtonElement = value; } }

        public PK(A.GG a)
            : base(a)
        {
        }

        public PK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 4;
            this.name = FBB.A(10018);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            this.elementVisual =
                AI.ob;
            this.QE =
                new A.UH(
                    new float[] { 0.0f, 0.0f, 1.0f, 1.0f },
                    new float[] { 0.0f, 20.0f, -10.0f, 0.0f });
            this.HC(new A.PG());

            this.reactiveZone = new RK(this.interfacePageContent);
            this.reactiveZone.NC(a);
            this.GC().A(this.reactiveZone);

            this.pauseButton = new QK(this.interfacePageContent);
            this.pauseButton.NC(a);
            this.GC().A(this.pauseButton);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
