using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// The interface's library: textures of the texture set and fonts, by name, each loaded once.
	/// </summary>
	public sealed class InterfaceLibrary : AG
	{
		private BE options;

		private Dictionary<string, SD> textures = new Dictionary<string, SD>();

		private Dictionary<string, Font> fonts = new Dictionary<string, Font>();

		public InterfaceLibrary(BE options)
		{
			this.options = options;
		}

		public SD A(string name)
		{
			SD texture;
			if (!this.textures.TryGetValue(name, out texture))
			{
				texture = new MaterialTexture(VD.auu(name), this.options);
				this.textures.Add(name, texture);
			}
			return texture;
		}

		public Font B(string name)
		{
			Font font;
			if (!this.fonts.TryGetValue(name, out font))
			{
				font = new Font(name);
				this.fonts.Add(name, font);
			}
			return font;
		}
	}
}
