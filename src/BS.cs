/*
 * Picks a checkpoint by distance and, when OnSpawnShip runs, places the ship's motion at that
 * checkpoint or reports death. QE(distance, atCheckpoint) must run before a spawn, because it sets
 * checkpoint and spawnAtCheckpoint. It also sets B and yw and updates the gate state of the world
 * returned by awp. OnSpawnShip first calls DB with its own handler, the same call MB makes.
 */
using System;

namespace A
{
	using global::System;


	/// <summary>
	/// A module that respawns the ship at the last passed checkpoint.
	/// </summary>
	public sealed class BS : EventDispatcher
	{
		private UR ship;

		private Checkpoint checkpoint;

		private bool spawnAtCheckpoint;

		public int yw;

		public bool B;

		public BS(UR ship, DV context)
		{
			this.ship = ship;
		}

		public void MB()
		{
			this.ship.DB<TR>("EVENT_SPAWN_SHIP", new EventHandler<TR>(this.OnSpawnShip));
		}

		public void PD()
		{
			// Delegates built from the same method and target compare equal, so this DB call
			// matches a handler that an earlier CB call registered.
			this.ship.DB<TR>("EVENT_SPAWN_SHIP", new EventHandler<TR>(this.OnSpawnShip));
			this.ship.CB<TR>("EVENT_SPAWN_SHIP", new EventHandler<TR>(this.OnSpawnShip));
		}

		private void OnSpawnShip(object sender, TR e)
		{
			this.ship.DB<TR>("EVENT_SPAWN_SHIP", new EventHandler<TR>(this.OnSpawnShip));
			// A stored checkpoint is ignored unless atCheckpoint was true in the last QE call.
			if (this.spawnAtCheckpoint && this.checkpoint != null)
			{
				float x = this.checkpoint.A();
				float y = this.checkpoint.B();
				PlayerMotion motion = this.ship.awq();
				motion.B(x, y);
				motion.C(motion.awg() * 0.5f);
				this.QE().A(false);
				fe.A(string.Concat(new object[]
				{
					"Spawning at checkpoint ",
					x,
					", ",
					y,
					" with block ",
					this.ship.JD()
				}));
				this.ship.QE(new TR("EVENT_SHIP_ALIVE"));
			}
			else
			{
				fe.A("No checkpoint found, let's crash :-(((");
				this.ship.QE(new TR("EVENT_SHIP_DEATH"));
			}
		}

		public void QE(float distance, bool atCheckpoint)
		{
			this.spawnAtCheckpoint = atCheckpoint;
			CheckpointList checkpointList = this.QE().checkpointList;
			this.checkpoint = checkpointList.awo(distance);
			if (!GameSettings.A().all)
			{
				fe.A("Using only the last checkpoint, thus not spawning at a checkpoint but at the starting point");
			}
			else if (this.checkpoint != null)
			{
				this.B = true;
				// The cast truncates toward zero, so 3.9 gives 3.
				this.yw = (int)this.checkpoint.D();
				this.QE().A(true);
				this.QE<AS>(new AS(AS.ys, this.yw));
				fe.A("Successfully passed checkpoint " + this.yw);
			}
			else
			{
				this.B = false;
				this.QE().A(false);
				fe.A("Unable to find an appropriate checkpoint for distance " + distance);
			}
		}

		public WR QE()
		{
			return this.ship.awp();
		}
	}
}
