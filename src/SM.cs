/*
 * Builds the pack page's root with the same id 1, name string and full-size UH as GM. It holds one
 * TM child, which QM reaches through group.
 */
namespace A
{
	public sealed class SM : BG
	{
		private TM groupValue;
		public SM(GG a) : base(a)
		{
		}
		
		public SM()
		{
		}
		
		public TM group
		{
			get
			{
				return this.groupValue;
			}
			private set
			{
				this.groupValue = value;
			}
		}
		
		public override BG NC(QH a)
		{
			id = 1;
			name = FBB.A(8331);
			visible = true;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = AI.ob;
			QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			HC(new PG());
			group = new TM(interfacePageContent);
			group.NC(a);
			GC().A(group);
			QE(new WF(FBB.A(8340)));
			return this;
		}
	}
}
