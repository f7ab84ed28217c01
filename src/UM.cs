/*
 * Level selection panel, id 4. It embeds a TK.SK page under the FBB.A(10142) key, the same string
 * used for its name. QM passes each PackEntry to that page.
 */
namespace A
{
	public sealed class UM : BG
	{
		public TK.SK A;
		public UM(GG a) : base(a)
		{
		}
		
		public UM()
		{
		}
		
		public override BG NC(QH a)
		{
			id = 4;
			name = FBB.A(10142);
			visible = true;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = AI.ob;
			QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			A = TK.QE(null, a);
			HC(new RG(A, FBB.A(10142)));
			a.D(A);
			QE(new WF(FBB.A(8340)));
			return this;
		}
	}
}
