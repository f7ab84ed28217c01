namespace A
{
	/// <summary>
	/// Platform setup: from the configuration, the screen size and the texture set's resource
	/// folder it gives the clock, the resources, the device information, the renderer, the input
	/// providers and the interface context, each made once.
	/// </summary>
	public class PlatformSetup : I
	{
		private ScreenSize screenSize;

		private QF clock = new FrameClock();

		private GameResources resources;

		private H device;

		private SceneRenderer renderer = new SceneRenderer();

		private TC touchpad = new Touchpad();

		private SC keys = new Keys();

		private PC accelerometer = new TiltSensor();

		private PH host;

		public PlatformSetup(string configuration, ScreenSize deviceSize, string assetPath)
		{
			this.screenSize = deviceSize;
			this.resources = new GameResources(configuration, new BE(assetPath));
			this.device = new DeviceInfo(deviceSize);
		}

		public QF A()
		{
			return this.clock;
		}

		public JE B()
		{
			return this.resources;
		}

		public H C()
		{
			return this.device;
		}

		public ZD D()
		{
			return this.renderer;
		}

		public TC E()
		{
			return this.touchpad;
		}

		public SC F()
		{
			return this.keys;
		}

		public PC G()
		{
			return this.accelerometer;
		}

		public PH H()
		{
			if (this.host == null)
			{
				this.host = new PH(new InterfaceLibrary(this.resources.UB()), this.screenSize, LayoutResolutions.Nearest(this.screenSize), this.renderer);
				this.host.touchpad = this.touchpad;
				this.host.keys = this.keys;
			}
			return this.host;
		}

		/// <summary>
		/// Lets go of the loaded texts.
		/// </summary>
		public void I()
		{
			this.resources.VB();
		}
	}
}
