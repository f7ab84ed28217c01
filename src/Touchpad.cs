namespace A
{
	/// <summary>
	/// Touchpad: A the first touch in pixels, B the same as a fraction of the screen (the centre
	/// when nothing touches), C whether anything touches.
	/// </summary>
	public sealed class Touchpad : TC
	{
		public Point A()
		{
			if (!this.C())
			{
				return new Point(UnityEngine.Screen.width / 2f, UnityEngine.Screen.height / 2f);
			}
			UnityEngine.Vector2 position = UnityEngine.Input.GetTouch(0).position;
			return new Point(position.x, position.y);
		}

		public Point B()
		{
			Point position = this.A();
			return new Point(position.A / UnityEngine.Screen.width, position.B / UnityEngine.Screen.height);
		}

		public bool C()
		{
			return UnityEngine.Input.touchCount > 0;
		}
	}
}
