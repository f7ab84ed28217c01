/*
 * Positions a marker with id 16 that holds a star row (NK) and a distance text (MK).
 * QE(List<bool>) counts the true entries and moves entries 0 and 2 of its UH np array by that
 * count. QE(bool) picks entry 1 from two constants and switches MK between two color and outline
 * styles. Both overloads cast the layout set in NC to UH, so NC must run first.
 */
using System;
using System.Collections.Generic;

namespace A
{
    public sealed class LK : BG
    {
        private const int BUFFER_START_X = 118;
        private const int BUFFER_START_Y = -200;
        private const int STAR_MARGIN_X = 5;
        private const int STAR_MARGIN_Y = 18;
        private const float FINISH_LINE_ON_TOP_Y = 21f;
        private const float FINISH_LINE_ON_BOTTOM_Y = -210f;
        /// <summary>
        /// Applied to MK when QE(bool) gets false. The normal color equals the one MK sets in its
        /// own NC.
        /// </summary>
        private QD backgroundNormalColor =
            new QD(0.4f, 0.0f, 0.0f, 1.0f);
        private QD backgroundFlipColor =
            new QD(1.0f, 1.0f, 1.0f, 1.0f);

        private NK goalStars; public NK nextGoalStars { get { return this.goalStars; } private set { this.goalStars = value; } }
        private MK goalDistance; public MK nextGoalDistance { get { return this.goalDistance; } private set { this.goalDistance = value; } }

        public LK(A.GG a)
            : base(a)
        {
        }

        public LK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 16;
            this.name = FBB.A(8990);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 0.0f, 0.0f, 1.0f);
            this.elementVisual =
                AI.ob;
            base.QE =
                new A.UH(
                    new float[] { 0.0f, 0.0f, 1.0f, 1.0f },
                    new float[] { 0.0f, 0.0f, 0.0f, 0.0f });
            this.HC(new A.PG());

            this.nextGoalStars = new NK(this.interfacePageContent);
            this.nextGoalStars.NC(a);
            this.GC().A(this.nextGoalStars);

            this.nextGoalDistance = new MK(this.interfacePageContent);
            this.nextGoalDistance.NC(a);
            this.GC().A(this.nextGoalDistance);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        public void QE(System.Collections.Generic.List<bool> achievements)
        {
            UH layout = (UH)((BG)this).QE;
            int numStarsAgj = this.CountAchievedStars(achievements);

            // With two true entries, np[0] becomes 118 + 5*2 = 128 and np[2] becomes -200 + 18*2 =
            // -164. An empty list leaves 118 and -200, and a null list throws in the counting
            // loop.
            layout.np[0] = BUFFER_START_X + STAR_MARGIN_X * numStarsAgj;
            layout.np[2] = BUFFER_START_Y + STAR_MARGIN_Y * numStarsAgj;
        }

        public void QE(bool isUp)
        {
            UH uh = (UH)((BG)this).QE;
            uh.np[1] = isUp ? FINISH_LINE_ON_TOP_Y : FINISH_LINE_ON_BOTTOM_Y;

            this.nextGoalDistance.color = !isUp ? this.backgroundFlipColor : this.backgroundNormalColor;
            DI di = (DI)(this.nextGoalDistance.elementVisual);
            // The cast to DI relies on MK's NC having set a DI visual. True removes the outline,
            // and false creates a new TextOutline on every call.
            if (isUp)
                di.outline = null;
            else
                di.outline = new TextOutline(QD.A(0xff761500));
        }

        private int CountAchievedStars(System.Collections.Generic.List<bool> achievements)
        {
            int count = 0;
            foreach (bool achieved in achievements)
            {
                if (achieved)
                    count++;
            }

            return count;
        }
    }
}
