/*
 * Runs the pause page: XM owns a ZM root, built the same way as EM and QM through the static
 * factory, the root's NC, and A(BG), which sets main. A(Action) hands its callback to the pause
 * screen's Hide. YM.QE() returns the page as an XM.
 */
namespace A
{
	public sealed class YM : FG
	{
		public sealed class XM : GG
		{
			public KW sg;
			private ZM mainElement;
			private XM(string a, long b) : base(a, b)
			{
				main = (ZM)A();
			}
			
			public static XM A(FG a, QH b)
			{
				XM page = new XM(FBB.A(12034), 1323441705000);
				BG root = new ZM(page);
				root.NC(b);
				page.A(root);
				return page;
			}
			
			public ZM main
			{
				get
				{
					return mainElement;
				}
				private set
				{
					mainElement = value;
				}
			}
			
			public void A(BG a)
			{
				base.A(a);
				main = (ZM)a;
			}
			
			public void A(System.Action a)
			{
				main.pauseScreen.Hide(a);
			}
		}
		
		private YM(PH a, FG.DG b) : base(a, b)
		{
		}
		
		public static YM QE(PH a, FG.DG b)
		{
			YM controller = new YM(a, b);
			controller.QE(XM.A(controller, a));
			controller.QC();
			return controller;
		}
		
		public static XM QE(FG a, QH b)
		{
			return XM.A(a, b);
		}
		
		public XM QE()
		{
			return (XM)jp;
		}
	}
}
