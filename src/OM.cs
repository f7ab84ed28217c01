/*
 * One pack cell. It embeds an RM.QM page, and on each FBB.A(5789) WF event it casts IC() to XX and
 * passes it to QM.A(XX), which loads that pack's background and level data.
 */
namespace A
{
	public sealed class OM : BG
	{
		public RM.QM A;
		public OM(GG a) : base(a)
		{
		}
		
		public OM()
		{
		}
		
		public override BG NC(QH a)
		{
			id = 12;
			name = FBB.A(11946);
			visible = true;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = AI.ob;
			base.QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			A = RM.QE(null, a);
			HC(new RG(A, FBB.A(11983)));
			a.D(A);
			CB<WF>(FBB.A(5789), QE);
			QE(new WF(FBB.A(8340)));
			return this;
		}
		
		public void QE(object a, WF b)
		{
			XX pack = (XX)IC();
			A.A(pack);
		}
	}
}
