namespace A
{
	/// <summary>
	/// Text visual of a ranking line: DisplayRank writes the place, the name and the score into
	/// the text it wraps, which draws it.
	/// </summary>
	public sealed class AlignedText : EI
	{
		private readonly DI label;

		public AlignedText(DI label)
		{
			this.label = label;
		}

		public void DisplayRank(RankedScore score)
		{
			label.text = score.rank + " " + score.unit.name + " " + score.unit.score;
		}

		public void A(DrawState layout, LayoutFrame frame, QD color, Bindings style)
		{
			label.A(layout, frame, color, style);
		}

		public void B(AG library)
		{
			label.B(library);
		}

		public VisualSize C(AG library)
		{
			return label.C(library);
		}

		public EI D()
		{
			return new AlignedText((DI)label.D());
		}
	}
}
