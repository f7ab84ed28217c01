/*
 * Wraps one UnityEngine.Material per instance. The constructor takes the name, colour and UV
 * transform from a VD description and loads the main texture from Resources at options.path + "/"
 * + texture. Copies made by FB and IB get their own Material but take the source's texture and UV
 * transform; FB keeps the colour and IB takes a new one. NB frees an old FI handle through its B,
 * then wraps a new tinted copy in a Tinted handle whose B clears that copy's texture.
 */
namespace A
{
	/// <summary>
	/// A texture with its material state, loaded by name from the texture set; missing art is the
	/// host's blank placeholder.
	/// </summary>
	public sealed class MaterialTexture : SD
	{
		public readonly UnityEngine.Material material = new UnityEngine.Material();

		private QD color;

		private B uvTransform;

		public MaterialTexture(VD description, BE options)
		{
			this.material.name = description.name;
			// With no texture named, mainTexture stays null, so JB and KB read 0 and LB falls back
			// to the material name.
			if (description.texture != null)
			{
				this.material.mainTexture = UnityEngine.Resources.Load<UnityEngine.Texture2D>(options.path + "/" + description.texture);
			}
			this.GB(description.color);
			this.uvTransform = description.uvTransform != null ? description.uvTransform : B.A();
		}

		private MaterialTexture(MaterialTexture source, QD color)
		{
			this.material.name = source.material.name;
			this.material.mainTexture = source.material.mainTexture;
			this.GB(color);
			this.uvTransform = source.uvTransform;
		}

		public SD FB()
		{
			return new MaterialTexture(this, this.color);
		}

		public void GB(QD color)
		{
			this.color = color;
			// QD's gw, C, D and E go to red, green, blue and alpha, in that order.
			this.material.color = new UnityEngine.Color(color.gw, color.C, color.D, color.E);
		}

		public void HB(B transform)
		{
			this.uvTransform = transform;
		}

		public SD IB(QD color)
		{
			return new MaterialTexture(this, color);
		}

		public int JB()
		{
			return this.material.mainTexture == null ? 0 : this.material.mainTexture.width;
		}

		public int KB()
		{
			return this.material.mainTexture == null ? 0 : this.material.mainTexture.height;
		}

		public string LB()
		{
			return this.material.mainTexture == null ? this.material.name : this.material.mainTexture.name;
		}

		public void MB()
		{
			// Only this material loses its texture; copies made earlier keep theirs.
			this.material.mainTexture = null;
		}

		/// <summary>
		/// A tinted copy held by a handle; the handle it replaces is released.
		/// </summary>
		public FI NB(FI region, QD color)
		{
			if (region != null)
			{
				region.B();
			}
			return new Tinted(this.IB(color));
		}

		private sealed class Tinted : FI
		{
			private SD texture;

			public Tinted(SD texture)
			{
				this.texture = texture;
			}

			public SD A()
			{
				return this.texture;
			}

			public void B()
			{
				this.texture.MB();
			}
		}
	}
}
