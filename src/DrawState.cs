using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// State of one draw walk: the library visuals resolve through, the tint of the element being
	/// drawn, and the frame's draws in order. The renderer draws these draws (or
	/// overrides A to draw at once).
	/// </summary>
	public class DrawState
	{
		public struct Draw
		{
			public EI visual;
			public LayoutFrame frame;
			public QD color;
			public string text;
		}

		public readonly AG library;
		public QD tint = new QD(1f, 1f, 1f, 1f);
		public readonly List<Draw> draws = new List<Draw>();

		public DrawState(AG library)
		{
			this.library = library;
		}

		/// <summary>
		/// Draws visual in frame with color; text is what a text visual shows, null for images.
		/// </summary>
		public virtual void A(EI visual, LayoutFrame frame, QD color, string text)
		{
			Draw draw = new Draw();
			draw.visual = visual;
			draw.frame = frame;
			draw.color = color;
			draw.text = text;
			draws.Add(draw);
		}
	}
}
