/*
 * Ship state in which BB advances the ship's PlayerMotion with the turn input. It checks the
 * segment from the previous position to the new one against the world and reacts in KD to what is
 * reported. A sendType containing coll_enter requests a reset, and coll_enter_lock also stops the
 * motion. coll_hyper calls motion.E and passes HyperBoost to motion.A. A coll_warp on one named
 * object passes EVENT_SPAWN_SHIP. Any other collision runs the death sequence. When motion.awd()
 * is false, the ship moves to WS with the current JD.
 */
using System;

namespace A
{
	using global::System;


	/// <summary>
	/// Ship state: ship has crashed an obstacle. Looping in slow speed.
	/// </summary>
	public sealed class US : LoggingObject, GS, VS
	{
		private const float CollisionRadius = 0.06666667f;

		private const float HyperBoost = 1.3333334f;

		private const string CollisionEnter = "coll_enter";

		private const string CollisionEnterLock = "coll_enter_lock";

		private UR ship;

		private GridPosition lastPosition;

		private bool resetPending;

		public US(UR ship)
		{
			this.ship = ship;
			// motion.C(1) runs at construction, before R.
			ship.awq().C(1f);
		}

		public void R()
		{
			this.ship.CB<TR>("EVENT_SHIP_ALIVE", new EventHandler<TR>(this.OnShipAlive));
		}

		public void I()
		{
			this.ship.DB<TR>("EVENT_SHIP_ALIVE", new EventHandler<TR>(this.OnShipAlive));
			this.MB();
		}

		public void MB()
		{
			this.ship = null;
			this.lastPosition = null;
		}

		public float JD()
		{
			return this.ship.awq().awf().B();
		}

		public void BB(RF clock, RF gameClock, PS turnInput)
		{
			PlayerMotion motion = this.ship.awq();
			WR world = this.ship.awp();
			float before = motion.awj();
			motion.D(clock.B());
			float turn = turnInput.ND();
			motion.A(turn, gameClock);
			GridPosition position = motion.awf();
			// A reset requested by KD during the previous tick's collision check is applied here,
			// after this tick's movement.
			if (this.resetPending)
			{
				this.ApplyReset(motion);
			}
			// A previous position is required, so the first tick after construction or
			// EVENT_SHIP_ALIVE only records a position.
			if (WP.ut && !motion.B() && this.lastPosition != null)
			{
				world.A(this.lastPosition, position, CollisionRadius, this);
			}
			this.lastPosition = position.awl();
			// EVENT_SHIP_TAKES_DAMAGE is passed only when awj falls from exactly 1 to below 1
			// within this tick.
			if (before == 1f && motion.awj() < 1f)
			{
				this.ship.QE(new TR("EVENT_SHIP_TAKES_DAMAGE"));
			}
			// When awg is zero, death, motion.A() and back-to-life follow in that order, the same
			// sequence KD uses.
			if (motion.awg() == 0f)
			{
				fe.A("Ship is dead with block=" + this.ship.JD());
				this.ship.QE(new TR("EVENT_SHIP_DEATH"));
				this.ship.awq().A();
				this.ship.QE(new TR("EVENT_SHIP_BACK_TO_LIFE"));
			}
			if (!motion.awd())
			{
				this.ship.QE(new WS(this.ship, this.JD()));
			}
		}

		private void OnShipAlive(object sender, TR e)
		{
			this.lastPosition = null;
		}

		private void ApplyReset(PlayerMotion motion)
		{
			this.resetPending = false;
			motion.D();
			this.ship.QE(new TR("EVENT_SHIP_INVINCIBILITY_START"));
		}

		private void RequestReset()
		{
			this.resetPending = true;
			this.ship.QE(new TR("EVENT_SHIP_INVINCIBILITY_END"));
		}

		private void Stop(PlayerMotion motion)
		{
			motion.B(0f);
			motion.C();
			this.RequestReset();
		}

		public void KD(string objectName, string sendType)
		{
			PlayerMotion motion = this.ship.awq();
			fe.A(string.Concat(new object[]
			{
				"entered ",
				objectName,
				", sendType=",
				sendType,
				", block=",
				this.ship.JD()
			}));
			// This is a substring match: any sendType containing coll_enter matches, and only the
			// exact coll_enter_lock also stops the motion.
			if (sendType.IndexOf(CollisionEnter) != -1)
			{
				if (sendType.CompareTo(CollisionEnterLock) == 0)
				{
					this.Stop(motion);
				}
				else
				{
					this.RequestReset();
				}
			}
			else if (sendType == "coll_hyper")
			{
				motion.E();
				motion.A(HyperBoost);
				this.ship.QE(new TR("EVENT_SHIP_PASSING_HYPER"));
			}
			else if (sendType == "coll_warp" && objectName == FBB.A(16787))
			{
				// A coll_warp on any other object name falls through to the death branch.
				this.ship.QE(new TR("EVENT_SPAWN_SHIP"));
			}
			else
			{
				// killing_plane with killing adds EVENT_SHIP_CRINGE before the usual death
				// sequence.
				if (objectName.Equals("killing_plane") && sendType.Equals("killing"))
				{
					this.ship.QE(new TR("EVENT_SHIP_CRINGE"));
				}
				this.ship.QE(new TR("EVENT_SHIP_DEATH"));
				this.ship.awq().A();
				this.ship.QE(new TR("EVENT_SHIP_BACK_TO_LIFE"));
			}
		}
	}
}
