/*
 * Holds the two paging arrows. Its own colour has zero alpha, its SH is anchored at 0.5, 1 with
 * offset -9, and it adds KM and then LM as children. FM.EM.UpdateArrows overwrites both arrows'
 * visible flags based on the current pack index.
 */
namespace A
{
	public sealed class JM : BG
	{
		private KM leftArrowValue;
		private LM rightArrowValue;
		public JM(GG a) : base(a)
		{
		}
		
		public JM()
		{
		}
		
		public KM leftArrow
		{
			get
			{
				return this.leftArrowValue;
			}
			private set
			{
				this.leftArrowValue = value;
			}
		}
		
		public LM rightArrow
		{
			get
			{
				return rightArrowValue;
			}
			private set
			{
				rightArrowValue = value;
			}
		}
		
		public override BG NC(QH a)
		{
			id = 18;
			name = FBB.A(11617);
			visible = true;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 0.0f);
			elementVisual = new GI(FBB.A(8758), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			QE = new SH(elementVisual, new TH(0.5f, 1.0f, 0, -9), new TH(0.5f, 1.0f, 0, 0));
			HC(new PG());
			leftArrow = new KM(interfacePageContent);
			leftArrow.NC(a);
			GC().A(leftArrow);
			rightArrow = new LM(interfacePageContent);
			rightArrow.NC(a);
			GC().A(rightArrow);
			QE(new WF(FBB.A(8340)));
			return this;
		}
	}
}
