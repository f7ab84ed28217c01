namespace A
{
	/// <summary>
	/// Text in the font of the given size, aligned in the frame. When the bindings hold a value
	/// under the text, that value is shown instead.
	/// </summary>
	public sealed class DI : EI
	{
		public string text;
		public BI align;
		public string font;
		public int size;
		public TextOutline outline;

		public DI()
		{
		}

		public DI(string text, BI align, string font, int size, TextOutline outline)
		{
			this.text = text;
			this.align = align;
			this.font = font;
			this.size = size;
			this.outline = outline;
		}

		/// <summary>
		/// Height of one line.
		/// </summary>
		public float height
		{
			get
			{
				return size;
			}
		}

		public void A(DrawState layout, LayoutFrame frame, QD color, Bindings style)
		{
			object bound = style == null || text == null ? null : style.A(text);
			layout.A(this, frame, color, bound != null ? bound.ToString() : text);
		}

		public void B(AG library)
		{
			library.B(font);
		}

		/// <summary>
		/// Size of the text, each glyph taken as half the font size wide.
		/// </summary>
		public VisualSize C(AG library)
		{
			return new VisualSize((text == null ? 0 : text.Length) * size / 2, size);
		}

		public EI D()
		{
			return new DI(text, align, font, size, outline);
		}
	}
}
