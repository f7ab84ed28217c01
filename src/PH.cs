namespace A
{
	/// <summary>
	/// UI context of the screens: resolves textures and fonts through the library it is given,
	/// tells the layout size, and registers the pages a screen embeds while it is built.
	/// </summary>
	public class PH : QH, AG
	{
		private readonly AG library;
		internal readonly ScreenSize size;
		private readonly LayoutResolution resolution;
		internal readonly SceneRenderer renderer;
		internal FG building;
		internal TC touchpad;
		internal SC keys;

		public PH(AG library, ScreenSize size, LayoutResolution resolution, SceneRenderer renderer)
		{
			this.library = library;
			this.size = size;
			this.resolution = resolution;
			this.renderer = renderer;
		}

		public SD A(string name)
		{
			return library.A(name);
		}

		public Font B(string name)
		{
			return library.B(name);
		}

		public LayoutResolution C()
		{
			return resolution;
		}

		public void D(GG content)
		{
			if (building != null)
			{
				building.jy.A(content);
			}
		}

		/// <summary>
		/// Size the screens lay out in: the layout resolution, mapped onto the screen size in pixels.
		/// </summary>
		public ScreenSize auy()
		{
			return new ScreenSize(resolution.width, resolution.height);
		}
	}
}
