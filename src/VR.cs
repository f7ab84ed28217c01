/*
 * Settings read by UR and PlayerMotion. C stays NaN and yb stays empty unless set.
 */
namespace A
{
	public sealed class VR
	{
		public int A;

		public string xw;

		public string B;

		public float xy = 2f;

		public bool xz = true;

		public float ya = 1000f;

		public bool xx;

		public float C = float.NaN;

		public float[] yb = new float[0];

		public MS yc;
	}
}
