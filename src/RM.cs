/*
 * Runs the per-pack page: QM owns an SM tree and feeds it the selected pack. QM.A(XX) stores the
 * pack, passes the page to it, points the loading background at the pack's texture, and forwards
 * the PackEntry to the level panel. A() and B() show and hide the ranking view through TM.
 */
namespace A
{
	public sealed class RM : FG
	{
		public sealed class QM : GG
		{
			public VW sa;
			private XX currentPack;
			private SM mainElement;
			/// <summary>
			/// Resolved once for the type during its initialization, not once per page.
			/// </summary>
			private static LevelLocks sharedInstance = Services.A<LevelLocks>();
			private QM(string a, long b) : base(a, b)
			{
				main = (SM)base.A();
			}
			
			public static QM A(FG a, QH b)
			{
				QM page = new QM(FBB.A(11983), 1323441705000);
				BG root = new SM(page);
				root.NC(b);
				page.A(root);
				return page;
			}
			
			public SM main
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
				main = (SM)a;
			}
			
			public void A(XX a)
			{
				currentPack = a;
				currentPack.A(this);
				PackEntry packData = a.B();
				main.group.loadingBG.QE(packData.RE());
				main.group.levelSelectionPanel.A.A(packData);
			}
			
			public void A()
			{
				main.group.QE();
			}
			
			public void B()
			{
				main.group.RE();
			}
		}
		
		private RM(PH a, FG.DG b) : base(a, b)
		{
		}
		
		public static RM QE(PH a, FG.DG b)
		{
			RM controller = new RM(a, b);
			controller.QE(QM.A(controller, a));
			controller.QC();
			return controller;
		}
		
		public static QM QE(FG a, QH b)
		{
			return QM.A(a, b);
		}
		
		public QM QE()
		{
			return (QM)jp;
		}
	}
}
