/*
 * Wraps one WD texture with an accumulating time and an optional AT animation. A(delta) adds delta
 * to the time. When an animation is set, it replaces the texture's transformation with the
 * animation sampled at that total time, which AT wraps by its duration.
 */
namespace A
{
	/// <summary>
	/// A texture wrapper for more user friendly transformations
	/// </summary>
	public sealed class YS
	{
		private WD texture;

		private float time;

		private AT currentAnimation;

		public AT animation
		{
			get
			{
				return this.currentAnimation;
			}
			set
			{
				this.currentAnimation = value;
			}
		}

		public WD A()
		{
			return this.texture;
		}

		public void A(float delta)
		{
			this.time += delta;
			if (this.animation != null)
			{
				this.texture.transformation = this.animation.A(this.time);
			}
		}

		public void A(ZD renderer, B parent)
		{
			renderer.C(this.texture, parent);
		}

		public YS(WD texture)
		{
			this.texture = texture;
			this.time = 0f;
		}
	}
}
