/*
 * Assembles the pack menu screen: a background layer, seven decoration layers, then the pack
 * selector, title, two hidden buttons and the arrow holder. Each one is built with NC and added
 * through GC().A in that order. The typed properties hold the children that FM.EM drives, and a
 * KeyEvent handler routes one key value to the page's back handler.
 */
namespace A
{
	public sealed class HM : BG
	{
		private NM packsSelectorValue;
		private PM titleValue;
		private IM rankingButtonValue;
		private MM backButtonValue;
		private JM arrowsPlacementPatternValue;
		public HM(GG a) : base(a)
		{
		}
		
		public HM()
		{
		}
		
		public NM packsSelector
		{
			get
			{
				return this.packsSelectorValue;
			}
			private set
			{
				this.packsSelectorValue = value;
			}
		}
		
		public PM title
		{
			get
			{
				return titleValue;
			}
			private set
			{
				titleValue = value;
			}
		}
		
		public IM RankingButton
		{
			get
			{
				return rankingButtonValue;
			}
			private set
			{
				rankingButtonValue = value;
			}
		}
		
		public MM backButton
		{
			get
			{
				return backButtonValue;
			}
			private set
			{
				backButtonValue = value;
			}
		}
		
		public JM arrowsPlacementPattern
		{
			get
			{
				return arrowsPlacementPatternValue;
			}
			private set
			{
				arrowsPlacementPatternValue = value;
			}
		}
		
		/// <summary>
		/// base.QE is written here because HM declares its own QE method, which hides the inherited
		/// member of that name.
		/// </summary>
		public override BG NC(QH a)
		{
			id = 2;
			name = FBB.A(11330);
			visible = true;
			clipChildren = false;
			color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			elementVisual = AI.ob;
			base.QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			HC(new PG());
			// These layers get ids 3 to 10. The first uses the same texture string as VM's loading
			// background.
			GC().A(CreateBackgroundLayer(a));
			GC().A(CreateDecorationLayer1(a));
			GC().A(CreateDecorationLayer2(a));
			GC().A(CreateDecorationLayer3(a));
			GC().A(CreateDecorationLayer4(a));
			GC().A(CreateDecorationLayer5(a));
			GC().A(CreateDecorationLayer6(a));
			GC().A(CreateDecorationLayer7(a));
			// Children built from here on are kept in properties so FM.EM can reach them: the
			// selector and arrows for paging, and the title for A().
			packsSelector = new NM(interfacePageContent);
			packsSelector.NC(a);
			GC().A(packsSelector);
			title = new PM(interfacePageContent);
			title.NC(a);
			GC().A(title);
			// IM (id 14) and MM (id 16) start hidden, because their own NC sets visible to false.
			RankingButton = new IM(interfacePageContent);
			RankingButton.NC(a);
			GC().A(RankingButton);
			backButton = new MM(interfacePageContent);
			backButton.NC(a);
			GC().A(backButton);
			arrowsPlacementPattern = new JM(interfacePageContent);
			arrowsPlacementPattern.NC(a);
			GC().A(arrowsPlacementPattern);
			// Key events under FBB.A(6022) go to QE(object, KeyEvent) below.
			CB<KeyEvent>(FBB.A(6022), QE);
			QE(new WF(FBB.A(8340)));
			return this;
		}
		
		/// <summary>
		/// Each layer factory ignores its QH argument and sets no name, unlike the named elements.
		/// The layers differ only in id and GI texture string.
		/// </summary>
		private BG CreateBackgroundLayer(QH a)
		{
			BG b = new BG(interfacePageContent);
			b.id = 3;
			b.visible = true;
			b.clipChildren = false;
			b.color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			b.elementVisual = new GI(FBB.A(11359), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			b.QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			return b;
		}
		
		private BG CreateDecorationLayer1(QH a)
		{
			BG b = new BG(interfacePageContent);
			b.id = 4;
			b.visible = true;
			b.clipChildren = false;
			b.color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			b.elementVisual = new GI(FBB.A(11392), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			b.QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			return b;
		}
		
		private BG CreateDecorationLayer2(QH a)
		{
			BG b = new BG(interfacePageContent);
			b.id = 5;
			b.visible = true;
			b.clipChildren = false;
			b.color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			b.elementVisual = new GI(FBB.A(11431), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			b.QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			return b;
		}
		
		private BG CreateDecorationLayer3(QH a)
		{
			BG b = new BG(interfacePageContent);
			b.id = 6;
			b.visible = true;
			b.clipChildren = false;
			b.color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			b.elementVisual = new GI(FBB.A(11466), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			b.QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			return b;
		}
		
		private BG CreateDecorationLayer4(QH a)
		{
			BG b = new BG(interfacePageContent);
			b.id = 7;
			b.visible = true;
			b.clipChildren = false;
			b.color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			b.elementVisual = new GI(FBB.A(10867), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			b.QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			return b;
		}
		
		private BG CreateDecorationLayer5(QH a)
		{
			BG b = new BG(interfacePageContent);
			b.id = 8;
			b.visible = true;
			b.clipChildren = false;
			b.color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			b.elementVisual = new GI(FBB.A(11509), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			b.QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			return b;
		}
		
		private BG CreateDecorationLayer6(QH a)
		{
			BG b = new BG(interfacePageContent);
			b.id = 9;
			b.visible = true;
			b.clipChildren = false;
			b.color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			b.elementVisual = new GI(FBB.A(11536), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			b.QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			return b;
		}
		
		private BG CreateDecorationLayer7(QH a)
		{
			BG b = new BG(interfacePageContent);
			b.id = 10;
			b.visible = true;
			b.clipChildren = false;
			b.color = new QD(1.0f, 1.0f, 1.0f, 1.0f);
			b.elementVisual = new GI(FBB.A(11563), new AE(new D(0.0f, 0.0f), new D(1.0f, 1.0f)));
			b.QE = new UH(new float[]{0.0f, 0.0f, 1.0f, 1.0f}, new float[]{0.0f, 0.0f, 0.0f, 0.0f});
			return b;
		}
		
		/// <summary>
		/// The cast assumes this screen was built for an FM.EM page; under any other GG page it
		/// throws InvalidCastException.
		/// </summary>
		private FM.EM GetMenuPage()
		{
			return (FM.EM)interfacePageContent;
		}
		
		/// <summary>
		/// Only the NZ value of mx reaches EM.D, which calls the VX stored by EM.A(VX). Other key
		/// values are ignored.
		/// </summary>
		public void QE(object a, KeyEvent b)
		{
			if (b.mx == KeyEvent.MZ.NZ)
			{
				GetMenuPage().D();
			}
		}
	}
}
