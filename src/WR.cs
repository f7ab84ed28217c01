/*
 * Bundles the world dimensions, level objects with their shapes, checkpoints and an optional star
 * gate. Segment queries go to the ZR object list. A(bool) sets the gate's IsOpen, which decides
 * whether ZR tests the gate at all. A() drops all references.
 */
namespace A
{
	using global::System;


	/// <summary>
	/// World specification as used by Ship
	/// </summary>
	public sealed class WR
	{
		private CS starGate;

		public readonly XR ye;

		private ZR objects;

		private CheckpointList checkpoints;

		public ZR objectList
		{
			get
			{
				return this.objects;
			}
			private set
			{
				this.objects = value;
			}
		}

		public CheckpointList checkpointList
		{
			get
			{
				return this.checkpoints;
			}
			private set
			{
				this.checkpoints = value;
			}
		}

		public WR(XR dimensions, YR[] levelObjects, HS[] shapes, Checkpoint[] checkpointData, CS gate)
		{
			this.ye = dimensions;
			this.objectList = new ZR(levelObjects, shapes);
			this.starGate = gate;
			this.checkpointList = new CheckpointList(checkpointData);
		}

		public void A(GridPosition from, GridPosition to, float radius, GS listener)
		{
			this.objectList.A(from, to, radius, listener);
		}

		public void A(bool open)
		{
			// A world without a gate makes this a no-op.
			if (this.starGate != null)
			{
				this.starGate.IsOpen = open;
			}
		}

		public bool A(float distance)
		{
			// False when there is no gate; otherwise the result of checkpointList.A for the
			// distance.
			return this.starGate != null && this.checkpointList.A(distance);
		}

		public void A()
		{
			this.starGate = null;
			this.objectList = null;
			this.checkpointList = null;
		}
	}
}
