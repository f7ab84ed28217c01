namespace A
{
	/// <summary>
	/// Device information: screen size, build, platform, and whether steering is by touch.
	/// </summary>
	public sealed class DeviceInfo : H
	{
		private ScreenSize screenSize;

		public DeviceInfo(ScreenSize screenSize)
		{
			this.screenSize = screenSize;
		}

		public ScreenSize A()
		{
			return this.screenSize;
		}

		public bool B()
		{
			return UnityEngine.Debug.isDebugBuild;
		}

		public string C()
		{
			return UnityEngine.Application.platform.ToString();
		}

		public string D()
		{
			return System.Environment.OSVersion.VersionString;
		}

		/// <summary>
		/// Phones and tablets steer by tilting; everything else has no tilt sensor and steers by
		/// touch.
		/// </summary>
		public bool E()
		{
			UnityEngine.RuntimePlatform platform = UnityEngine.Application.platform;
			return platform != UnityEngine.RuntimePlatform.Android && platform != UnityEngine.RuntimePlatform.IPhonePlayer;
		}

		public string F()
		{
			return System.Environment.MachineName;
		}

		public string G()
		{
			return System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
		}

		public string H()
		{
			return this.screenSize.A + "x" + this.screenSize.B;
		}
	}
}
