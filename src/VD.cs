namespace A
{
	/// <summary>
	/// Material description: texture, colour, UV transform, blending, depth writing and depth test.
	/// </summary>
	public sealed class VD
	{
		public enum ZTestType
		{
			LessEqual,
			Always
		}

		public readonly string name;

		public string texture;

		public QD color = new QD(1f, 1f, 1f, 1f);

		public B uvTransform;

		public bool transparent;

		public bool depthWrite = true;

		public ZTestType depthTest;

		public VD(string name)
		{
			this.name = name;
		}

		/// <summary>
		/// A material showing the texture of the same name.
		/// </summary>
		public static VD auu(string name)
		{
			VD material = new VD(name);
			material.A(name);
			return material;
		}

		public void A(string texture)
		{
			this.texture = texture;
		}

		public void A(bool transparent)
		{
			this.transparent = transparent;
		}

		public void A(QD color)
		{
			this.color = color;
		}

		public void A(B uvTransform)
		{
			this.uvTransform = uvTransform;
		}

		public void A(ZTestType test)
		{
			this.depthTest = test;
		}

		public void B(bool depthWrite)
		{
			this.depthWrite = depthWrite;
		}
	}
}
