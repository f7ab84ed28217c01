/*
 * Builds the final button with id 8 from a locked visual (XK), an unlocked visual (CL) and a star
 * container (YK). QE switches between the locked view and the unlocked view with stars. On the
 * unlocked path it also sets the texture of the first numStars stars to a single key.
 */
using System;

namespace A
{
    public sealed class WK : BG
    {
        private XK lockedLevelElement; public XK lockedLevel { get { return this.lockedLevelElement; } private set { this.lockedLevelElement = value; } }
        private CL unlockedLevelElement; public CL unlockedLevel { get { return this.unlockedLevelElement; } private set { this.unlockedLevelElement = value; } }
        private YK starsContainerElement; public YK starsContainer { get { return this.starsContainerElement; } private set { this.starsContainerElement = value; } }

        public WK(A.GG a)
            : base(a)
        {
        }

        public WK()
            : base()
        {
        }

        public override A.BG NC(A.QH a)
        {
            this.id = 8;
            this.name = FBB.A(10331);
            this.visible = true;
            this.clipChildren = false;
            this.color =
                new A.QD(1.0f, 1.0f, 1.0f, 1.0f);
            this.elementVisual =
                A.AI.ob;
            base.QE =
                new A.SH(this.elementVisual,
                    new TH(0.5f, 1f, 0, -15),
                    new TH(0.5f, 1.0f, 0, 0));
            this.HC(new PG());

            this.lockedLevel = new XK(this.interfacePageContent);
            this.lockedLevel.NC(a);
            this.GC().A(this.lockedLevel);

            this.unlockedLevel = new CL(this.interfacePageContent);
            this.unlockedLevel.NC(a);
            this.GC().A(this.unlockedLevel);

            this.starsContainer = new YK(this.interfacePageContent);
            this.starsContainer.NC(a);
            this.GC().A(this.starsContainer);

            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        public void QE(int numStars, bool isLockAlive)
        {
            this.lockedLevel.visible = isLockAlive;
            this.unlockedLevel.visible = !isLockAlive;
            this.starsContainer.visible = !isLockAlive;

            // When the lock is shown, the stars are left untouched, including any textures set by
            // an earlier call.
            if (!isLockAlive)
            {
                CG[] rewardStars = new CG[] {
                    this.starsContainer.star1,
                    this.starsContainer.star2,
                    this.starsContainer.star3,
                };

                // numStars indexes a three-entry array, so 4 or more throws
                // IndexOutOfRangeException, while 0 or a negative count changes nothing. For
                // example, 2 updates star1 and star2 only and leaves star3's texture as it was.
                for (int starIndex = 0; starIndex < numStars; starIndex++)
                {
                    GI gi = (GI)
                        rewardStars[starIndex].elementVisual;

                    gi.textureName = FBB.A(9327);
                }
            }
        }
    }
}
