namespace A
{
	/// <summary>
	/// Rotation quaternion: ao, ap, aq the vector part (x, y, z), ar the scalar part (w).
	/// </summary>
	public struct C
	{
		public float ao;

		public float ap;

		public float aq;

		public float ar;

		public C(float x, float y, float z, float w)
		{
			this.ao = x;
			this.ap = y;
			this.aq = z;
			this.ar = w;
		}
	}
}
