/*
 * Named level shape holding a list of KS colliders and a radius. MD tests a point with a margin
 * against every collider. Each new hit goes to the front of the caller's hits list, and the shape
 * and collider names are passed to the listener's KD. QE(List) must set the colliders before MD
 * runs.
 */
using System;
using System.Collections.Generic;

namespace A
{
	using global::System;
	using global::System.Collections.Generic;


	/// <summary>
	/// A collidable level object
	/// </summary>
	public sealed class LS : LoggingObject, HS
	{
		private string name;

		private List<KS> colliders;

		private float radius;

		public LS(string name)
		{
			this.name = name;
		}

		public void QE(float radius)
		{
			this.radius = radius;
		}

		public float LD()
		{
			return this.radius;
		}

		public bool MD(float x, float y, float margin, List<KS> hits, GS listener)
		{
			bool result = false;
			List<KS>.Enumerator enumerator = this.colliders.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					KS collider = enumerator.Current;
					// The caller's hits list persists across calls, so a collider already reported
					// for one sample point is not reported again for later points.
					if (collider.B(x, y, margin) && hits.IndexOf(collider) < 0)
					{
						hits.Insert(0, collider);
						this.Notify(listener, collider);
						result = true;
					}
				}
			}
			finally
			{
				((IDisposable)enumerator).Dispose();
			}
			return result;
		}

		private void Notify(GS listener, KS collider)
		{
			// A null listener still records hits and returns true; only the notification is
			// skipped.
			if (listener != null)
			{
				listener.KD(this.name, collider.A());
			}
		}

		public string Z()
		{
			return this.name;
		}

		public void QE(List<KS> colliders)
		{
			this.colliders = colliders;
		}

		public List<KS> QE()
		{
			return this.colliders;
		}
	}
}
