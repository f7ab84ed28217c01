namespace A
{
	/// <summary>
	/// Image: the part uv (0..1 corners) of the texture named textureName, drawn over the frame.
	/// </summary>
	public sealed class GI : EI
	{
		public string textureName;
		public AE uv;

		public GI()
		{
		}

		public GI(string textureName, AE uv)
		{
			this.textureName = textureName;
			this.uv = uv;
		}

		public void A(DrawState layout, LayoutFrame frame, QD color, Bindings style)
		{
			layout.A(this, frame, color, null);
		}

		public void B(AG library)
		{
			library.A(textureName);
		}

		/// <summary>
		/// Size of the image part in layout units (its pixels over the texture scale G.bw); nothing
		/// when there is no such texture.
		/// </summary>
		public VisualSize C(AG library)
		{
			SD texture = library.A(textureName);
			if (texture == null)
			{
				return new VisualSize(0, 0);
			}
			return new VisualSize((int)(texture.JB() * (uv.B.at - uv.hc.at) / Scaling.bw), (int)(texture.KB() * (uv.B.au - uv.hc.au) / Scaling.bw));
		}

		public EI D()
		{
			return new GI(textureName, uv);
		}
	}
}
