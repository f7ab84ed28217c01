/*
 * Holds a named list of YS textures and a pool of IU items handed out by D. F passes a time delta
 * to each texture in insertion order, and G passes a renderer and a parent transform the same way.
 * D returns pooled items in order and allocates only when more are requested than the pool holds.
 * E rewinds the cursor, so the next D returns the first item again.
 */
using System;
using System.Collections.Generic;

namespace A
{
	using global::System;
	using global::System.Collections.Generic;


	/// <summary>
	/// Transformation base built from textures
	/// </summary>
	public sealed class BT : FT, GT
	{
		private const float InitialPoolSize = 10f;

		private string name;

		private List<YS> textures;

		private float value;

		private List<IU> pool;

		private int usedCount;

		public BT()
		{
			this.textures = new List<YS>();
			this.pool = new List<IU>();
			// The ten items are made before I(string) can set a name, so their name is null. E
			// then marks them all unused.
			for (int i = 0; i < InitialPoolSize; i++)
			{
				this.D();
			}
			this.E();
		}

		public string A()
		{
			return this.name;
		}

		public void I(string name)
		{
			this.name = name;
		}

		public IEnumerable<YS> B()
		{
			return this.textures;
		}

		public float C()
		{
			return this.value;
		}

		public void I(float value)
		{
			this.value = value;
		}

		public IU D()
		{
			this.usedCount++;
			// With a pool of 10, the eleventh D call makes usedCount 11. One item is added,
			// copying the current name, and pool[10] is returned.
			if (this.pool.Count < this.usedCount)
			{
				IU item = new IU(this);
				item.name = this.name;
				this.pool.Add(item);
			}
			return this.pool[this.usedCount - 1];
		}

		public void E()
		{
			this.usedCount = 0;
		}

		public void F(float delta)
		{
			List<YS>.Enumerator enumerator = this.textures.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					YS current = enumerator.Current;
					current.A(delta);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}

		public void G(ZD renderer, B parent)
		{
			List<YS>.Enumerator enumerator = this.textures.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					YS current = enumerator.Current;
					current.A(renderer, parent);
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
		}

		public void H(YS texture)
		{
			this.textures.Add(texture);
		}
	}
}
