namespace A
{
	/// <summary>
	/// Ship Module
	/// </summary>
	public sealed class UR : EventDispatcher
	{
		private const float StartBoost = 2.6666667f;
		private VS state;
		private PlayerMotion motion;
		private WR world;
		private VR settings;

		public UR(WR world, RF time, VR settings)
		{
			this.world = world;
			this.motion = new PlayerMotion(new GridPosition(this.world.ye), settings);
			this.settings = settings;
		}

		public float QE()
		{
			if (!this.settings.xz)
			{
				return 1f;
			}
			// With xz on, the factor grows with the state's JD, so JD 500 and ya 1000 give 1.5.
			return 1f + this.JD() / this.settings.ya;
		}

		public float RE()
		{
			// settings.C is NaN unless set, which makes RE NaN too.
			return this.QE() * this.settings.C;
		}

		public void QE(VS newState)
		{
			if (this.state != null)
			{
				this.state.I();
			}
			this.state = newState;
			this.state.R();
		}

		public QW Score
		{
			get { return this.state == null ? null : QW.QE(this.JD()); }
		}

		public string Command { get; set; }

		public WR awp()
		{
			return this.world;
		}

		public PlayerMotion awq()
		{
			return this.motion;
		}

		/// <summary>
		/// JD needs a state, and there is none before PD sets XS.
		/// </summary>
		public float JD()
		{
			return this.state.JD();
		}

		private void Begin()
		{
			this.motion.A(this.world.ye);
			this.motion.A(StartBoost);
			this.state = new XS(this);
			base.QE(new TR("EVENT_SHIP_START"));
		}

		public void PD()
		{
			this.Begin();
		}

		public void BB(RF clock, RF gameClock, PS turnInput)
		{
			this.state.BB(clock, gameClock, turnInput);
		}

		public void awr()
		{
			base.QE(new TR("EVENT_SHIP_DEATH"));
		}

		public bool aws()
		{
			// Returns true for a null state as well.
			return !(this.state is XS);
		}

		public bool awt()
		{
			return this.state is WS;
		}

		public bool SE()
		{
			return this.state is XS;
		}

		public VS BC()
		{
			return this.state;
		}

		public void SD()
		{
			base.QE(new TR("EVENT_SHIP_LEVEL_COMPLETED"));
		}

		public void CE()
		{
			base.QE(new TR("EVENT_SHIP_END"));
		}

		public void MB()
		{
			this.motion.F();
			this.motion = null;
			this.world.A();
			this.world = null;
			this.settings = null;
			this.QE(new SR());
		}
	}
}
