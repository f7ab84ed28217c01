/*
 * Level object of kind StarGate whose open flag also sets the inherited IsActive flag.
 */
namespace A
{
	public sealed class CS : YR
	{
		public const string yx = "StarGate";

		private bool open;

		public CS(int shapeIndex, float x, float y, float scale, float rotation) : base(shapeIndex, x, y, scale, rotation)
		{
		}

		/// <summary>
		/// The copy keeps the CS type but starts with open false and IsActive true, from YR's
		/// constructor.
		/// </summary>
		public override YR A(float newX)
		{
			return new CS(this.ShapeIndex, newX, this.PositionY, this.Scale, this.Rotation);
		}

		public bool IsOpen
		{
			get
			{
				return this.open;
			}
			set
			{
				this.open = value;
				base.IsActive = value;
			}
		}
	}
}
