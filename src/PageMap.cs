/*
 * Groups pages into lists by their jz name, in the order they were added, so several pages may
 * share a name; ats throws KeyNotFoundException for a name never added.
 */
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Pages a screen embeds, by page name.
	/// </summary>
	public sealed class PageMap
	{
		private readonly Dictionary<string, List<GG>> pages = new Dictionary<string, List<GG>>();

		public ICollection<string> A()
		{
			return pages.Keys;
		}

		public List<GG> ats(string name)
		{
			return pages[name];
		}

		public void A(GG page)
		{
			List<GG> named;
			if (!pages.TryGetValue(page.jz, out named))
			{
				pages[page.jz] = named = new List<GG>();
			}
			named.Add(page);
		}
	}
}
