namespace A
{
	/// <summary>
	/// The renderer: hands meshes and materials to the host's Graphics through the current camera,
	/// and draws the interface's images and texts at screen rectangles (pixels, origin at the top
	/// left).
	/// </summary>
	public sealed class SceneRenderer : ZD
	{
		private XD builder = new ShapeBuilder();

		public SceneCamera camera;

		public SceneRenderer()
		{
			this.camera = new SceneCamera(this, PD.A);
		}

		public XD A()
		{
			return this.builder;
		}

		public OD B(PD mode)
		{
			return new SceneCamera(this, mode);
		}

		public void C(WD shape, B transform)
		{
			this.C(shape, transform, this.camera);
		}

		/// <summary>
		/// The shape's own transformation applies first, then the given one.
		/// </summary>
		public void C(WD shape, B transform, OD state)
		{
			PZ piece = (PZ)shape;
			UnityEngine.Rect rect;
			if (((SceneCamera)state).A(piece.K().vertices, global::A.B.M(shape.transformation, transform), out rect))
			{
				UnityEngine.Graphics.DrawMesh(piece.K(), piece.L(), rect);
			}
		}

		public void D(QD color)
		{
			UnityEngine.GL.Clear(true, true, new UnityEngine.Color(color.gw, color.C, color.D, color.E));
		}

		/// <summary>
		/// An image: the texture (null for none) over the rectangle, tinted by color.
		/// </summary>
		public void DrawImage(SD texture, float x, float y, float width, float height, QD color)
		{
			UnityEngine.Texture shown = texture == null ? null : ((MaterialTexture)texture).material.mainTexture;
			UnityEngine.Graphics.DrawTexture(new UnityEngine.Rect(x, y, width, height), shown, new UnityEngine.Color(color.gw, color.C, color.D, color.E));
		}

		/// <summary>
		/// Draws what a walk of the interface laid out, in order: images through DrawImage, texts through DrawText,
		/// each frame taken from layout units to screen pixels by the factors across and down.
		/// </summary>
		public void DrawLayout(DrawState layout, float across, float down)
		{
			foreach (DrawState.Draw draw in layout.draws)
			{
				GI image = draw.visual as GI;
				DI label = draw.visual as DI;
				D corner = draw.frame.jb;
				VisualSize size = draw.frame.jc;
				if (label != null)
				{
					this.DrawText(draw.text, layout.library.B(label.font), label.size, corner.at * across, corner.au * down, size.A * across, size.B * down, draw.color);
				}
				else if (image != null)
				{
					this.DrawImage(layout.library.A(image.textureName), corner.at * across, corner.au * down, size.A * across, size.B * down, draw.color);
				}
			}
		}

		/// <summary>
		/// A text in the font at the size, within the rectangle.
		/// </summary>
		public void DrawText(string text, Font font, int size, float x, float y, float width, float height, QD color)
		{
			UnityEngine.Graphics.DrawText(new UnityEngine.Rect(x, y, width, height), text, font.name + " " + size, new UnityEngine.Color(color.gw, color.C, color.D, color.E));
		}
	}
}
