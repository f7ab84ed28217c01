/*
 * Runs the pack menu page: EM owns a GM tree and keeps the index of the pack in view, moving the
 * NM selector and toggling the arrows when that index changes. FM's factory builds the page
 * through EM.A and then calls QC. EM.A with the pack list must run before any B(int, bool) move,
 * because it sets packCount and the selector's UH. A(VX) must run before D, which calls the stored
 * handler.
 */
namespace A
{
	public sealed class FM : FG
	{
		public sealed class EM : GG
		{
			private int packCount;
			private int currentPackIndex;
			private VX backHandler;
			private GM mainElement;
			private EM(string a, long b) : base(a, b)
			{
				// main is first read from the base here, and is replaced by A(BG) once EM.A
				// attaches the GM root.
				main = (GM)base.A();
			}
			
			public static EM A(FG a, QH b)
			{
				EM page = new EM(FBB.A(11282), 1323441705000);
				BG root = new GM(page);
				root.NC(b);
				page.A(root);
				return page;
			}
			
			public GM main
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
				main = (GM)a;
			}
			
			public void A(VX a)
			{
				backHandler = a;
			}
			
			/// <summary>
			/// Sets the selector's third UH value to the pack count, so three packs give {0, 0, 3,
			/// 1}. It passes the list to kc.A under the same FBB.A(11299) key that NM's NG repeater
			/// uses, then jumps to pack b without a wipe. When w is true, a 500 ms timer later
			/// advances one pack.
			/// </summary>
			public void A(System.Collections.ObjectModel.ReadOnlyCollection<XX> a, int b, bool w)
			{
				packCount = a.Count;
				NM selector = main.packMenuScreen.packsSelector;
				((BG)selector).QE = new UH(new float[]{0.0f, 0.0f, packCount, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
				kc.A(FBB.A(11299), a);
				currentPackIndex = b;
				UpdateArrows(currentPackIndex, false);
				B(0, false);
				if (w)
				{
					System.Timers.Timer timer = new System.Timers.Timer(500.0);
					timer.Elapsed += new System.Timers.ElapsedEventHandler(OnAutoScrollElapsed);
					timer.Start();
				}
			}
			
			/// <summary>
			/// Stops the timer so the automatic slide happens once only. The timer fires on a worker
			/// thread, so the slide is handed to the frame.
			/// </summary>
			private void OnAutoScrollElapsed(object a, System.Timers.ElapsedEventArgs b)
			{
				System.Timers.Timer timer = (System.Timers.Timer)a;
				timer.Stop();
				Services.A<EventThread>().A(new System.Action(AutoScroll));
			}
			
			private void AutoScroll()
			{
				B(1, true);
			}
			
			public void A()
			{
				main.packMenuScreen.title.A.main.title.QE();
			}
			
			private void UpdateArrows(int a, bool b)
			{
				main.packMenuScreen.arrowsPlacementPattern.leftArrow.visible = !(b || IsFirstPack(a));
				main.packMenuScreen.arrowsPlacementPattern.rightArrow.visible = !(b || IsLastPack(a));
			}
			
			private bool IsFirstPack(int a)
			{
				return a == 0;
			}
			
			private bool IsLastPack(int a)
			{
				return a == packCount - 1;
			}
			
			public void B()
			{
				UpdateArrows(currentPackIndex, true);
			}
			
			public void C()
			{
				UpdateArrows(currentPackIndex, false);
			}
			
			public void B(int a, bool b)
			{
				// B(0, false) keeps the index and only re-applies the offsets. A target of -1, or
				// of 3 with three packs, returns early and leaves the index, arrows and selector
				// unchanged.
				int target = currentPackIndex + a;
				if (target < 0 || target == packCount)
				{
					return;
				}
				currentPackIndex = target;
				UpdateArrows(currentPackIndex, false);
				NM selector = main.packMenuScreen.packsSelector;
				UH layout = (UH)((BG)selector).QE;
				// step comes from kd.ju.auy().A. With a step of 100, moving from pack 1 to pack 2
				// starts the wipe with 100 and sets np[0] and np[2] to -200.
				int step = kd.ju.auy().A;
				if (b)
				{
					selector.QE(step * a);
				}
				layout.np[0] = -step * currentPackIndex;
				layout.np[2] = layout.np[0];
			}
			
			public void D()
			{
				backHandler.IE();
			}
		}
		
		private FM(PH a, FG.DG b) : base(a, b)
		{
		}
		
		/// <summary>
		/// The page is built and attached before QC is called.
		/// </summary>
		public static FM QE(PH a, FG.DG b)
		{
			FM controller = new FM(a, b);
			controller.QE(EM.A(controller, a));
			controller.QC();
			return controller;
		}
		
		public static EM QE(FG a, QH b)
		{
			return EM.A(a, b);
		}
		
		public EM QE()
		{
			return (EM)jp;
		}
	}
}
