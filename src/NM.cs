/*
 * Pages through packs: an NG repeater makes OM cells from the FBB.A(11299) data key, and one
 * stored WH wipe is reused for every animated move. FM.EM replaces the third UH value of 4.0 with
 * the pack count and calls QE(int) with the signed slide distance.
 */
namespace A
{
	public sealed class NM : BG
	{
		private OM packScreenInstanceValue;
		private WH movePacksTransitionValue;
		public NM(GG a) : base(a)
		{
		}
		
		public NM()
		{
		}
		
		public OM packScreenInstance
		{
			get
			{
				return this.packScreenInstanceValue;
			}
			private set
			{
				this.packScreenInstanceValue = value;
			}
		}
		
		public WH movePacksTransition
		{
			get
			{
				return movePacksTransitionValue;
			}
			private set
			{
				movePacksTransitionValue = value;
			}
		}
		
		public override BG NC(QH a)
		{
			id = 11;
			name = FBB.A(11919);
			visible = true;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = AI.ob;
			base.QE = new UH(new float[]{0.0f, 0.0f, 4.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			NG repeater = new NG(new OM(interfacePageContent).NC(a), FBB.A(11299), ListLayout.lf, 0);
			HC(repeater);
			repeater.M(a);
			movePacksTransition = new WH(0.4f, false, new WipeOffset(0.0f, 0.0f, 0, 0));
			RE(movePacksTransition);
			QE(new WF(FBB.A(8340)));
			return this;
		}
		
		public void QE(int a)
		{
			// The cast relies on nv still holding the WipeOffset built in NC. nr is overwritten on
			// each call, so moving back one pack with a step of 100 sets it to -100.
			WipeOffset offset = (WipeOffset)movePacksTransition.nv;
			offset.nr = a;
			movePacksTransition.nu = true;
			QE(movePacksTransition);
		}
	}
}
