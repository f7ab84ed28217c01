using System.Collections.Generic;

namespace A
{
	using global::System.Collections.Generic;


	/// <summary>
	/// A single background animation particle.
	/// </summary>
	public sealed class IT
	{
		public readonly D abl;

		public readonly D B;

		public readonly D C;

		public readonly float abm;

		public IT(D position, D uvOffset, D frameSize, float duration)
		{
			this.abl = position;
			this.B = uvOffset;
			this.C = frameSize;
			this.abm = duration;
		}

		/// <summary>
		/// Splits the texture into a grid of cells of frameSize, row by row from the top; V is
		/// flipped so the first row is the top one. A 0.5 by 0.5 size gives 4 frames.
		/// </summary>
		public static List<IT> A(D frameSize, float duration)
		{
			List<IT> list = new List<IT>();
			float maxU = 1f - frameSize.at;
			float maxV = 1f - frameSize.au;
			float v = 0f;
			// Half a cell of slack keeps float error from dropping the last row or column.
			while (v <= maxV + frameSize.au * 0.5f)
			{
				float u = 0f;
				while (u <= maxU + frameSize.at * 0.5f)
				{
					list.Add(new IT(D.A(), new D(u, 1f - v - frameSize.au), frameSize, duration));
					u += frameSize.at;
				}
				v += frameSize.au;
			}
			return list;
		}
	}
}
