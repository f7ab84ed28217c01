using System.Globalization;

namespace A
{
	/// <summary>
	/// RGBA colour, floats 0..1: gw red, C green, D blue, E alpha.
	/// </summary>
	public sealed class QD
	{
		public float gw;

		public float C;

		public float D;

		public float E;

		public QD(float r, float g, float b, float a)
		{
			this.gw = r;
			this.C = g;
			this.D = b;
			this.E = a;
		}

		public QD(float r, float g, float b) : this(r, g, b, 1f)
		{
		}

		/// <summary>
		/// Packed ARGB: 0xff761500 is opaque (118, 21, 0).
		/// </summary>
		public static QD A(uint packed)
		{
			return new QD((packed >> 16 & 255u) / 255f, (packed >> 8 & 255u) / 255f, (packed & 255u) / 255f, (packed >> 24) / 255f);
		}

		/// <summary>
		/// Hex text, "#RRGGBB", "#AARRGGBB" or with "0x" instead of "#"; up to 6 digits are opaque.
		/// Text that is not hex reads as the value 0.
		/// </summary>
		public static QD A(string text)
		{
			string hex = text.StartsWith("0x") ? text.Substring(2) : text.TrimStart('#');
			uint packed;
			uint.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out packed);
			return QD.A(hex.Length > 6 ? packed : packed | 0xff000000u);
		}
	}
}
