namespace A
{
	/// <summary>
	/// Camera: looks along its own z axis, in perspective (PD.C) with x right and y down as JU
	/// turns it, or in screen pixels with y up (other modes). Its transformation places it in the world.
	/// </summary>
	public sealed class SceneCamera : OD
	{
		private SceneRenderer renderer;

		private PD mode;

		private float fieldOfView = 1f;

		private float near = 1f;

		private float far = 1000f;

		public SceneCamera(SceneRenderer renderer, PD mode)
		{
			this.renderer = renderer;
			this.mode = mode;
			this.transformation = global::A.B.A();
		}

		public B transformation
		{
			get;
			set;
		}

		/// <summary>
		/// The field of view across the screen's width; C is the one along its height.
		/// </summary>
		public float A()
		{
			return 2f * (float)System.Math.Atan(System.Math.Tan(this.fieldOfView / 2f) * Aspect());
		}

		public void B(float value)
		{
			this.fieldOfView = 2f * (float)System.Math.Atan(System.Math.Tan(value / 2f) / Aspect());
		}

		public float C()
		{
			return this.fieldOfView;
		}

		public void D(float value)
		{
			this.fieldOfView = value;
		}

		public float E()
		{
			return this.near;
		}

		public void F(float value)
		{
			this.near = value;
		}

		public float G()
		{
			return this.far;
		}

		public void H(float value)
		{
			this.far = value;
		}

		public E I()
		{
			return this.transformation.F();
		}

		public void J()
		{
			this.renderer.camera = this;
		}

		/// <summary>
		/// Clears the frame: mode bit 1 the depth, bit 2 the colour, given as red, green and blue
		/// from 0 to 255.
		/// </summary>
		public void K(int mode, int first, int second, int third)
		{
			UnityEngine.GL.Clear((mode & 1) != 0, (mode & 2) != 0, new UnityEngine.Color(first / 255f, second / 255f, third / 255f));
		}

		private static float Aspect()
		{
			return (float)UnityEngine.Screen.width / UnityEngine.Screen.height;
		}

		/// <summary>
		/// The screen rectangle, origin at the top left, that the points cover once placed by
		/// world; false when none of them lies between the near and far planes.
		/// </summary>
		public bool A(UnityEngine.Vector3[] points, B world, out UnityEngine.Rect rect)
		{
			E origin = this.transformation.F();
			E right = global::A.E.U(global::A.E.A(new E(1f, 0f, 0f), this.transformation), origin);
			E down = global::A.E.U(global::A.E.A(new E(0f, 1f, 0f), this.transformation), origin);
			E forward = global::A.E.U(global::A.E.A(new E(0f, 0f, 1f), this.transformation), origin);
			float width = UnityEngine.Screen.width;
			float height = UnityEngine.Screen.height;
			float scale = (float)System.Math.Tan(this.fieldOfView / 2f);
			float left = float.MaxValue, top = float.MaxValue, rightmost = float.MinValue, bottom = float.MinValue;
			foreach (UnityEngine.Vector3 point in points)
			{
				E d = global::A.E.U(global::A.E.A(new E(point.x, point.y, point.z), world), origin);
				float x = Dot(d, right);
				float y = Dot(d, down);
				float z = Dot(d, forward);
				if (this.mode == PD.C)
				{
					if (z < this.near || z > this.far)
					{
						continue;
					}
					x = (x / (z * scale * Aspect()) + 1f) / 2f * width;
					y = (1f + y / (z * scale)) / 2f * height;
				}
				else
				{
					y = height - y;
				}
				left = System.Math.Min(left, x);
				rightmost = GD.A(rightmost, x);
				top = System.Math.Min(top, y);
				bottom = GD.A(bottom, y);
			}
			rect = new UnityEngine.Rect(left, top, rightmost - left, bottom - top);
			return left <= rightmost;
		}

		private static float Dot(E a, E b)
		{
			return a.bh * b.bh + a.bi * b.bi + a.bj * b.bj;
		}
	}
}
