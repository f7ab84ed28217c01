namespace A
{
	/// <summary>
	/// Interface page: a root element, its bindings kc and the screen kd that shows it.
	/// </summary>
	public class GG
	{
		public FG kd;
		public Bindings kc = new Bindings();
		public string jz;
		public long kb;
		private CG root;

		public GG(string pageName, long timestamp)
		{
			jz = pageName;
			kb = timestamp;
		}

		public CG A()
		{
			return root;
		}

		public void A(CG root)
		{
			this.root = root;
		}

		/// <summary>
		/// Element of this page by id.
		/// </summary>
		public CG A(int id)
		{
			if (root == null || root.id == id)
			{
				return root;
			}
			return root.RC(id);
		}
	}
}
