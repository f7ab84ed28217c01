using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Asset manager: materials, models and levels. A level file is a package whose entries go to
	/// the readers registered under their names: the level itself under the file's name, then the
	/// atlas, collision and model readers that reading the level registers. The package is read on
	/// the next step of the services runner, after the caller has subscribed to the loader events;
	/// "start" is raised when the load is asked for and "stop" once it is read.
	/// </summary>
	public sealed class AssetManager
	{
		private BE options;

		private YP setup;

		private EventDispatcher events = new EventDispatcher();

		private Dictionary<string, DE> readers = new Dictionary<string, DE>();

		public AssetManager(BE options, YP setup)
		{
			this.options = options;
			this.setup = setup;
		}

		public SD A(VD material)
		{
			return new MaterialTexture(material, this.options);
		}

		public void A(string name, DE target)
		{
			this.readers[name] = target;
		}

		public OI<QT> A(string path, QD tint)
		{
			Deferred<QT> level = new Deferred<QT>();
			this.A(System.IO.Path.GetFileName(path), new ST(this, this.setup, level, tint));
			this.events.QE<LoaderEvent>(new LoaderEvent("start"));
			Services.A<WorkerQueue>().QE(new Loading(this, path));
			return level;
		}

		public EventDispatcher A()
		{
			return this.events;
		}

		/// <summary>
		/// The model fills in when the package entry of its name is read.
		/// </summary>
		public GT ayf(string name, QD tint)
		{
			BT model = new BT();
			model.I(name);
			this.A(name, new LT(this, this.setup.D().A(), model, tint));
			return model;
		}

		/// <summary>
		/// The native audio object that plays the sounds.
		/// </summary>
		public object ayg()
		{
			return new Native.AudioOut();
		}

		/// <summary>
		/// Reads one package on its first step, then does nothing.
		/// </summary>
		private sealed class Loading : NE
		{
			private AssetManager owner;

			private string path;

			public Loading(AssetManager owner, string path)
			{
				this.owner = owner;
				this.path = path;
			}

			public void BB()
			{
				if (this.owner == null)
				{
					return;
				}
				AssetManager loader = this.owner;
				this.owner = null;
				byte[] bytes = UnityEngine.Resources.Load<UnityEngine.TextAsset>(this.path).bytes;
				using (System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.MemoryStream(bytes)))
				{
					new VT(new Reader(loader)).QE(this.path, reader);
				}
				loader.events.QE<LoaderEvent>(new LoaderEvent("stop"));
			}
		}

		private sealed class Reader : UT
		{
			private AssetManager owner;

			public Reader(AssetManager owner)
			{
				this.owner = owner;
			}

			public void A(string name, System.IO.BinaryReader reader)
			{
				DE target;
				if (this.owner.readers.TryGetValue(name, out target))
				{
					target.RB(reader);
				}
			}
		}
	}
}
