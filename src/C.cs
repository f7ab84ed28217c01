namespace A
{
	/// <summary>
	/// Rotation quaternion: x, y, z the vector part, w the scalar part.
	/// </summary>
	public struct C
	{
		public float x;

		public float y;

		public float z;

		public float w;

		public C(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}
}
