using System;

namespace A
{
	/// <summary>
	/// Element of an interface page. NC builds it (subclasses override it); OC places it by its
	/// placement QE, draws its visual and then its children; PC tells whether a point is on it.
	/// </summary>
	public class BG : AnimatedElement, CG
	{
		private MG placement;
		private EI visual;
		private QG children;
		private Bindings bindings;
		private object item;
		private GG page;
		private LayoutFrame laidOut;

		public BG()
		{
			visible = true;
			color = new QD(1f, 1f, 1f, 1f);
			MC = 1f;
			HC(new PG());
		}

		public BG(GG content) : this()
		{
			page = content;
		}

		public virtual BG NC(QH context)
		{
			return this;
		}

		public new MG QE
		{
			get
			{
				return placement;
			}
			set
			{
				placement = value;
				if (value != null && visual != null)
				{
					value.C(visual);
				}
			}
		}

		public EI elementVisual
		{
			get
			{
				return visual;
			}
			set
			{
				visual = value;
				if (placement != null && value != null)
				{
					placement.C(value);
				}
			}
		}

		public bool clipChildren { get; set; }
		[ToolSerialized] public int id { get; set; }
		[ToolSerialized] public string name { get; set; }
		public bool visible { get; set; }
		public QD color { get; set; }
		/// <summary>Opacity, multiplied into the alpha of the element and its children.</summary>
		public float MC { get; set; }
		public CG parent { get; set; }

		public GG interfacePageContent
		{
			get
			{
				return page;
			}
		}

		public QG GC()
		{
			return children;
		}

		public void HC(QG value)
		{
			children = value;
			value.K(this);
		}

		public object IC()
		{
			return item;
		}

		/// <summary>
		/// Binds an item (a list container does this for each child) and raises the data event.
		/// </summary>
		public void JC(object value)
		{
			item = value;
			QE<WF>(new WF(FBB.A(5789)));
		}

		/// <summary>
		/// The element's own bindings, or else its page's.
		/// </summary>
		public Bindings KC()
		{
			if (bindings != null)
			{
				return bindings;
			}
			return page == null ? null : page.kc;
		}

		public void LC(Bindings value)
		{
			bindings = value;
		}

		public void OC(float time, DrawState layout, LayoutFrame frame, Bindings style)
		{
			if (!visible)
			{
				return;
			}
			LayoutFrame own = Place(time, frame, layout.library);
			Bindings shown = bindings != null ? bindings : style;
			QD outer = layout.tint;
			layout.tint = new QD(outer.gw * color.gw, outer.C * color.C, outer.D * color.D, outer.E * color.E * MC);
			visual.A(layout, own, layout.tint, shown);
			if (children != null)
			{
				children.I(time, layout, own, shown);
			}
			layout.tint = outer;
		}

		/// <summary>
		/// Lays out the placement in frame and moves the result by the playing wipe.
		/// </summary>
		internal LayoutFrame Place(float time, LayoutFrame frame, AG library)
		{
			placement.A(time, frame, library);
			laidOut = Wipe(time, placement.B());
			return laidOut;
		}

		/// <summary>
		/// Size of the last layout.
		/// </summary>
		public VisualSize Size()
		{
			return laidOut == null ? new VisualSize(0, 0) : laidOut.jc;
		}

		/// <summary>
		/// Whether the point in bounds lies on this element as it was last drawn.
		/// </summary>
		public bool PC(HitPoint bounds)
		{
			return visible && laidOut != null
				&& bounds.x >= laidOut.jb.at && bounds.x < laidOut.jb.at + laidOut.jc.A
				&& bounds.y >= laidOut.jb.au && bounds.y < laidOut.jb.au + laidOut.jc.B;
		}

		public void QC(AG resolver)
		{
			visual.B(resolver);
			if (children != null)
			{
				children.G(resolver);
			}
		}

		public CG RC(int localId)
		{
			return children == null ? null : children.H(localId);
		}

		/// <summary>
		/// Clone: a new element of the same class on the same page, built again by NC, then given
		/// this one's settings, visual and placement (and children, for a plain BG).
		/// </summary>
		public CG SC(QH resolver)
		{
			BG copy = (BG)Activator.CreateInstance(GetType());
			copy.page = page;
			copy.NC(resolver);
			copy.id = id;
			copy.name = name;
			copy.visible = visible;
			copy.clipChildren = clipChildren;
			copy.color = new QD(color.gw, color.C, color.D, color.E);
			copy.MC = MC;
			copy.elementVisual = visual.D();
			copy.QE = placement.D();
			if (copy.children.D() == 0)
			{
				copy.HC(new PG());
				for (int i = 0; i < children.D(); i++)
				{
					copy.children.A(children.E(i).SC(resolver));
				}
			}
			return copy;
		}

		/// <summary>
		/// Adopts child.
		/// </summary>
		public void TC(CG child)
		{
			child.parent = this;
		}

		/// <summary>
		/// Tells the children, and the pages they embed, which screen shows them.
		/// </summary>
		public void UC(FG visitor)
		{
			if (children != null)
			{
				children.L(visitor);
			}
		}
	}
}
