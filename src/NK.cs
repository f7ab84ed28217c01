/*
 * Builds the star row with id 17 inside LK. Instead of a PG, it hands HC an NG built from one
 * initialized OK, LK's name string, ListLayout.C and the value 2, and then calls M on that NG with
 * the same argument. Because OK's NC returns the element itself, it can be passed inline.
 */
using A;

namespace A
{
    public sealed class NK : BG
    {
        private OK starElement; public OK star { get { return this.starElement; } private set { this.starElement = value; } }

        public NK(A.GG a)
            : base(a)
        {
        }

        public NK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 17;
            this.name = FBB.A(9941);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            this.elementVisual =
                AI.ob;
            this.QE =
                new A.UH(
                    new float[] { 0.0f, 0.0f, 0.5f, 1.0f },
                    new float[] { 35.0f, 0.0f, 0.0f, 0.0f });

            A.NG nkList =
                new A.NG(
                    new A.OK(this.interfacePageContent).NC(a),
                    FBB.A(8990),
                    ListLayout.C,
                    2);

            this.HC(nkList);
            nkList.M(a);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
