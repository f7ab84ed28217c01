/*
 * Loading background, id 3, which starts on the same texture string as HM's background layer.
 */
namespace A
{
	public sealed class VM : BG
	{
		public VM(GG a) : base(a)
		{
		}
		
		public VM()
		{
		}
		
		public override BG NC(QH a)
		{
			id = 3;
			name = FBB.A(12015);
			visible = true;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = new GI(FBB.A(11359), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			base.QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			QE(new WF(FBB.A(8340)));
			return this;
		}
		
		/// <summary>
		/// Rebuilds the texture name as FBB.A(10892) followed by a. The cast works only while
		/// elementVisual is still the GI set in NC.
		/// </summary>
		public void QE(string a)
		{
			GI visual = (GI)elementVisual;
			visual.textureName = FBB.A(10892) + a;
		}
	}
}
