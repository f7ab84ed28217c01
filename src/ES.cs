/*
 * Keeps timestamped speed samples in a queue and reports a time-weighted average of them. The
 * average is cached until a new sample, QB or a default change marks it dirty. QE(speed, time)
 * trims by count and by age before it appends a sample, and QE() recomputes the average only when
 * it is dirty. When no usable time span exists, the default speed yz is returned.
 */
using System.Collections.Generic;

namespace A
{
	using global::System;
	using global::System.Collections.Generic;


	/// <summary>
	/// A history of spaceship's speed. To make us practise stochastic filtering.
	/// </summary>
	public sealed class ES : LoggingObject
	{
		private const int Capacity = 128;

		private Queue<ES.Sample> samples = new Queue<ES.Sample>();

		public float yz;

		private float maxAge;

		private float cachedAverage;

		private bool dirty;

		public ES(float maxAge, float defaultSpeed)
		{
			this.QB();
			this.maxAge = maxAge;
			this.yz = defaultSpeed;
			this.cachedAverage = defaultSpeed;
			this.dirty = false;
		}

		public void QE(float speed, RF time)
		{
			float now = time.C();
			// At 127 samples one is dropped before the new one is added, so the queue never holds
			// more than 127.
			if (this.samples.Count >= 127)
			{
				this.samples.Dequeue();
			}
			// Only the front is examined, and trimming stops at the first sample no older than
			// maxAge.
			while (this.samples.Count > 0)
			{
				ES.Sample oldest = this.samples.Peek();
				if (now - oldest.Time > this.maxAge)
				{
					this.samples.Dequeue();
				}
				else
				{
					break;
				}
			}
			this.samples.Enqueue(new ES.Sample(now, speed));
			this.dirty = true;
		}

		public float QE()
		{
			if (this.dirty)
			{
				this.cachedAverage = this.ComputeAverage();
				// dirty is true inside this branch, so this sets it to false.
				this.dirty = !this.dirty;
			}
			return this.cachedAverage;
		}

		private float ComputeAverage()
		{
			// Each sample's value is weighted by the time until the next sample, so the newest
			// value carries no weight. Samples (0s,10), (1s,20) and (3s,99) give (1*10 + 2*20)/3 =
			// 16.67.
			if (this.samples.Count == 1)
			{
				return this.samples.Peek().Value;
			}
			Queue<ES.Sample>.Enumerator enumerator = this.samples.GetEnumerator();
			// An empty queue returns the default speed.
			if (!enumerator.MoveNext())
			{
				return this.yz;
			}
			float weightedSum = 0f;
			float totalTime = 0f;
			ES.Sample current = enumerator.Current;
			while (enumerator.MoveNext())
			{
				float duration = enumerator.Current.Time - current.Time;
				weightedSum += duration * current.Value;
				totalTime += duration;
				current = enumerator.Current;
			}
			// totalTime is zero when all samples share one timestamp, and the default is used
			// then.
			if (totalTime > 0f)
			{
				return weightedSum / totalTime;
			}
			return this.yz;
		}

		public bool aww()
		{
			return this.samples.Count == 0;
		}

		public void QE(float defaultSpeed)
		{
			this.yz = defaultSpeed;
			this.dirty = true;
		}

		public void QB()
		{
			this.samples.Clear();
			this.dirty = true;
		}

		private sealed class Sample
		{
			public readonly float Time;

			public readonly float Value;

			public Sample(float time, float value)
			{
				this.Time = time;
				this.Value = value;
			}
		}
	}
}
