/*
 * Builds the element trees for a level-select screen, and for one of them sets up each level
 * button from its level's lock state and star count. Each element class fills in its own fields in
 * NC, sets a layout on QE, and creates its children with the same page content and QH. It calls NC
 * on each child and then adds it through GC().A, so a tree is built depth-first from its root. JL
 * and NL create content objects (IL and ML) that build a root (KL or OL) and keep a typed
 * reference to it in main. An FL list item holds one NL page. When its WF event fires, FL passes
 * the item's VW and a callback to PL. PL then reads lock state and stars from shared services and
 * fills in either the big or the small look.
 */
using UnityEngine;
using System;

namespace A
{
/// <summary>
/// Holds three positioned star children. The typed properties with private setters keep each star
/// reachable after NC, while only NC can assign them.
/// </summary>
public sealed class YK : BG
{
    public YK (GG  a) : base (a) {}
    public YK () {}
    private ZK _star1;
    public ZK  star1 {
        get {
            return _star1;
        }

        private set {
            _star1 = value;
        }
    }

    private AL _star2;
    public AL  star2 {
        get {
            return _star2;
        }

        private set {
            _star2 = value;
        }
    }

    private BL _star3;
    public BL  star3 {
        get {
            return _star3;
        }

        private set {
            _star3 = value;
        }
    }

    /// <summary>
    /// Sets this element's own fields and installs the PG layout with HC before any child is added
    /// through GC(). Each child gets the same page content and QH and is fully initialised by its
    /// own NC before the parent adds it. Returns this so a caller can chain, as EL does with new
    /// FL(...).NC(a).
    /// </summary>
    public override BG NC (QH a)
    {
        id               = 11;
        name        = FBB.A(10434);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = AI.ob;
        this.QE = new UH(new float[] {0, 0, 1, 1}, new float[] {0, 0, 0, 0});
        this.HC(new PG());
        this.star1        = new ZK(this.interfacePageContent);
        this.star1.NC(a);
        this.GC().A(this.star1);
        this.star2        = new AL(this.interfacePageContent);
        this.star2.NC(a);
        this.GC().A(this.star2);
        this.star3        = new BL(this.interfacePageContent);
        this.star3.NC(a);
        this.GC().A(this.star3);
        // Every NC in this file ends with this QE<WF> call using FBB.A(8340), after all other
        // setup.
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }
}
/// <summary>
/// ZK, AL and BL differ only in id, name and the offset in the first TH: -31/-25, 0/-11 and 31/-25.
/// The outer stars therefore sit at matching distances either side of the middle star, which has a
/// different vertical offset. All three share texture FBB.A(9273).
/// </summary>
public sealed class ZK : BG
{
    public ZK (GG  a) : base (a) {}
    public ZK () {}
    public override BG NC (QH a)
    {
        id               = 12;
        name        = FBB.A(10463);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = new GI(FBB.A(9273), new AE(new D(0, 0), new D(1, 1)));
        this.QE = new SH(elementVisual, new TH(0.5f, 0.5f, -31, -25), new TH(0.5f, 0.5f, 0, 0));
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }
}
public sealed class AL : BG
{
    public AL (GG  a) : base (a) {}
    public AL () {}
    public override BG NC (QH a)
    {
        id               = 13;
        name        = FBB.A(10474);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = new GI(FBB.A(9273), new AE(new D(0, 0), new D(1, 1)));
        this.QE = new SH(elementVisual, new TH(0.5f, 0.5f, 0, -11), new TH(0.5f, 0.5f, 0, 0));
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }
}
public sealed class BL : BG
{
    public BL (GG  a) : base (a) {}
    public BL () {}
    public override BG NC (QH a)
    {
        id               = 14;
        name        = FBB.A(10485);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = new GI(FBB.A(9273), new AE(new D(0, 0), new D(1, 1)));
        this.QE = new SH(elementVisual, new TH(0.5f, 0.5f, 31, -25), new TH(0.5f, 0.5f, 0, 0));
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }
}
/// <summary>
/// Unlike every other NC here, CL's sets visible to false, so other code must make it visible.
/// </summary>
public sealed class CL : BG
{
    public CL (GG  a) : base (a) {}
    public CL () {}
    public override BG NC (QH a)
    {
        id               = 10;
        name        = FBB.A(10496);
        visible          = false;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = new GI(FBB.A(10523), new AE(new D(0, 0), new D(1, 1)));
        base.QE               = new SH(elementVisual, new TH(0.5f, 0.0f, 0, 0), new TH(0.5f, 1.0f, 0, 0));
        // Both handlers are registered under the same event key, so one event runs the page action
        // in QE and the sound in RE.
        this.CB<NH>(FBB.A(6043), this.QE);
        this.CB<NH>(FBB.A(6043), this.RE);
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }

    /// <summary>
    /// The cast only works when the page content is a TK.SK; any other GG type throws
    /// InvalidCastException on the first click.
    /// </summary>
    private TK.SK Page ()
    {
        return (TK.SK) this.interfacePageContent;
    }

    public void QE (System.Object a, NH b)
    {
        this.Page().A();
    }

    /// <summary>
    /// Resolves the YE service on every call instead of keeping a reference, then calls A(false) on
    /// what ZB returns for FBB.A(10103).
    /// </summary>
    public void RE (System.Object a, NH b)
    {
        YE sound = Services.A<YE>();
        sound.ZB(FBB.A(10103)).A(false);
    }
}
/// <summary>
/// Anchored with (0,1) and offsets 35,5, with a text label child. Its click calls Page().B(), where
/// CL calls Page().A().
/// </summary>
public sealed class DL : BG
{
    public DL (GG  a) : base (a) {}
    public DL () {}
    public override BG NC (QH a)
    {
        id               = 15;
        name        = FBB.A(10578);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = new GI(FBB.A(8695), new AE(new D(0, 0), new D(1, 1)));
        base.QE               = new SH(elementVisual, new TH(0.0f, 1.0f, 35, 5), new TH(0.0f, 1.0f, 0, 0));
        this.HC(new PG());
        this.GC().A(this.CreateLabel(a));
        this.CB<NH>(FBB.A(6043), this.QE);
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }

    /// <summary>
    /// Builds a plain BG instead of a subclass, so no NC ever runs for it and every field it needs
    /// is set here. Text size is 20 with no outline (null last argument), while GL's label uses 30
    /// with a TextOutline.
    /// </summary>
    private BG CreateLabel (QH a)
    {
        BG              label = new BG(this.interfacePageContent);
        label.id               = 16;
        label.name        = System.String.Empty;
        label.visible          = true;
        label.clipChildren = false;
        label.color       = new QD(0.4627451f, 0.08235294f, 0, 1);
        label.elementVisual         = new DI(FBB.A(10605), new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.VCENTER), FBB.A(8416), 20, null);
        label.QE               = new UH(new float[] {0, 0, 1, 1}, new float[] {0, 0, 0, 0});
        return label;
    }

    private TK.SK Page ()
    {
        return (TK.SK) this.interfacePageContent;
    }

    public void QE (System.Object a, NH b)
    {
        this.Page().B();
    }
}
/// <summary>
/// Hosts a list whose item template is an FL that NC has already initialised. The UH arguments 0.14
/// and 0.86 sum to 1, so they are symmetric about 0.5, and the second array holds 77 twice.
/// </summary>
public sealed class EL : BG
{
    public EL (GG  a) : base (a) {}
    public EL () {}
    private FL _levelButton;
    public FL  levelButton {
        get {
            return _levelButton;
        }

        private set {
            _levelButton = value;
        }
    }

    public override BG NC (QH a)
    {
        id               = 6;
        name        = FBB.A(10638);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = AI.ob;
        this.QE               = new UH(new float[] {0.14f, 0, 0.86f, 0}, new float[] {0, 77, 0, 77});
        // NG takes the ready FL template, the key FBB.A(10181) and ListLayout.lf. The template
        // must come from NC(a) because NG receives the BG that NC returns.
        NG              container = new NG(new FL(this.interfacePageContent).NC(a), FBB.A(10181), ListLayout.lf, 0);
        this.HC(container);
        // The container is installed with HC before M(a) is called on it.
        container.M(a);
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }
}
/// <summary>
/// List item for one level. Field A holds the NL page content built for this item in NC.
/// </summary>
public sealed class FL : BG
{
    public FL (GG  a) : base (a) {}
    public FL () {}
    public NL.ML A;
    public override BG NC (QH a)
    {
        id               = 7;
        name        = FBB.A(10671);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = AI.ob;
        base.QE               = new UH(new float[] {0, 0, 1, 1}, new float[] {0, 0, 0, 0});
        // The (FG) cast picks the static (FG, QH) overload instead of (PH, FG.DG), which a bare
        // null could not choose between. That overload only builds ML content through ML.A and
        // creates no NL controller.
        this.A                      = NL.QE((FG) null, a);
        // RG receives the page and FBB.A(10694), the same string ML passes to its base
        // constructor.
        this.HC(new RG(this.A, FBB.A(10694)));
        a.D(this.A);
        // Registers QE for the WF event key FBB.A(5789). This is where the item learns which level
        // it shows.
        this.CB<WF>(FBB.A(5789), this.QE);
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }

    private TK.SK Page ()
    {
        return (TK.SK) this.interfacePageContent;
    }

    /// <summary>
    /// The item's data from IC() must be a VW, and the object under key FBB.A(10216) from KC() must
    /// be an Action&lt;VW&gt;. Otherwise the casts throw. Both are forwarded to the PL button
    /// inside this item's page.
    /// </summary>
    public void QE (System.Object a, WF b)
    {
        VW level = (VW) this.IC();
        this.A.main.button.QE(level, (System.Action<VW>) this.KC().A(FBB.A(10216)));
    }
}
/// <summary>
/// Anchored with (0.5,0) in both TH values and holds one centred label. The label uses text size 30
/// with an outline in the same colour as DL's label text.
/// </summary>
public sealed class GL : BG
{
    public GL (GG  a) : base (a) {}
    public GL () {}
    public override BG NC (QH a)
    {
        id               = 4;
        name        = FBB.A(10725);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = new GI(FBB.A(10742), new AE(new D(0, 0), new D(1, 1)));
        base.QE               = new SH(elementVisual, new TH(0.5f, 0.0f, 0, 0), new TH(0.5f, 0.0f, 0, 0));
        this.HC(new PG());
        this.GC().A(this.CreateLabel(a));
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }

    /// <summary>
    /// Like DL.CreateLabel, this builds a plain BG with an empty name whose NC never runs.
    /// </summary>
    private BG CreateLabel (QH a)
    {
        BG              label = new BG(this.interfacePageContent);
        label.id               = 5;
        label.name        = System.String.Empty;
        label.visible          = true;
        label.clipChildren = false;
        label.color       = new QD(1, 1, 1, 1);
        label.elementVisual         = new DI(FBB.A(10775), new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.VCENTER), FBB.A(8416), 30, new TextOutline(new QD(0.4627451f, 0.08235294f, 0, 1)));
        label.QE               = new UH(new float[] {0, 0, 1, 1}, new float[] {0, 0, 0, 0});
        return label;
    }
}
/// <summary>
/// Image anchored with (0.5,1) and offset 0,-30. QE later swaps its texture.
/// </summary>
public sealed class HL : BG
{
    public HL (GG  a) : base (a) {}
    public HL () {}
    public override BG NC (QH a)
    {
        id               = 3;
        name        = FBB.A(10826);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = new GI(FBB.A(10867), new AE(new D(0, 0), new D(1, 1)));
        base.QE               = new SH(elementVisual, new TH(0.5f, 1.0f, 0, -30), new TH(0.5f, 1, 0, 0));
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }

    /// <summary>
    /// Replaces the texture name with the FBB.A(10892) prefix followed by a, so a = "2" gives the
    /// prefix plus "2". This must run after NC, which installs the GI visual that the cast needs.
    /// </summary>
    public void QE (System.String a)
    {
        GI              visual = (GI) this.elementVisual;
        visual.textureName                               = FBB.A(10892) + a;
    }
}
/// <summary>
/// The constructor is private, so the static QE(PH, FG.DG) factory is the only way to make one. It
/// attaches the content from IL.A before calling QC.
/// </summary>
public sealed class JL : FG
{
    private JL (PH a, FG.DG b) : base (a, b) {}
    public static JL QE (PH a, FG.DG b)
    {
        JL              controller = new JL(a, b);
        controller.QE(IL.A(controller, a));
        controller.QC();
        return controller;
    }

    /// <summary>
    /// Builds content without a controller. IL.A ignores its FG argument, so passing null, as FL
    /// does with NL, is accepted.
    /// </summary>
    public static IL QE (FG a, QH b)
    {
        return IL.A(a, b);
    }

    /// <summary>
    /// Returns the content stored in jp. The cast throws if jp holds anything other than an IL.
    /// </summary>
    public IL QE ()
    {
        return (IL) this.jp;
    }

    public sealed class IL : GG
    {
        /// <summary>
        /// Sets main from base.A() during construction, before any root is set through A(BG). A(BG)
        /// then overwrites it, so main refers to the built root only after A(BG) has run.
        /// </summary>
        private IL (System.String a, System.Int64 b) : base (a, b)
        {
            this.main = (KL) base.A();
        }

        private KL _main;
        public KL  main {
            get {
                return _main;
            }

            private set {
                _main = value;
            }
        }

        /// <summary>
        /// Uses a fixed name and number for every instance. The KL root is fully built by NC before
        /// A(root) stores it and updates main.
        /// </summary>
        public static IL A (FG a, QH b)
        {
            IL              content = new IL(FBB.A(10905), 1323441705000L);
            BG              root = new KL(content);
            root.NC(b);
            content.A(root);
            return content;
        }

        /// <summary>
        /// Calls base.A before casting. A root that is not a KL is still stored in the base, and
        /// then InvalidCastException is thrown while main keeps its old value.
        /// </summary>
        public void A (BG a)
        {
            base.A(a);
            this.main = (KL) a;
        }

        /// <summary>
        /// Plays the title's disappearance. This needs A(BG) to have set main and KL.NC to have
        /// created title.
        /// </summary>
        public void A ()
        {
            this.main.title.QE();
        }
    }
}
/// <summary>
/// Root for JL's page. It creates the title child and exposes it so IL.A() can reach it.
/// </summary>
public sealed class KL : BG
{
    public KL (GG  a) : base (a) {}
    public KL () {}
    private LL _title;
    public LL  title {
        get {
            return _title;
        }

        private set {
            _title = value;
        }
    }

    public override BG NC (QH a)
    {
        id               = 1;
        name        = FBB.A(8331);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = AI.ob;
        this.QE               = new UH(new float[] {0, 0, 1, 1}, new float[] {0, 0, 0, 0});
        this.HC(new PG());
        this.title        = new LL(this.interfacePageContent);
        this.title.NC(a);
        this.GC().A(this.title);
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }
}
/// <summary>
/// Title image anchored with (0.5,0) and offset 0,4. It owns one disappearance effect.
/// </summary>
public sealed class LL : BG
{
    public LL (GG  a) : base (a) {}
    public LL () {}
    private WH _disapperance;
    public WH  disapperance {
        get {
            return _disapperance;
        }

        private set {
            _disapperance = value;
        }
    }

    public override BG NC (QH a)
    {
        id               = 2;
        name        = FBB.A(8582);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = new GI(FBB.A(8593), new AE(new D(0, 0), new D(1, 1)));
        base.QE               = new SH(elementVisual, new TH(0.5f, 0.0f, 0, 4), new TH(0.5f, 0, 0, 0));
        // The WH is kept in a field so that the instance registered through RE in NC is the same
        // one QE() passes later. Calling QE() before NC would pass null.
        this.disapperance     = new WH(0.3f, false, new WipeOffset(0, -1.2f, 0, 0));
        this.RE(this.disapperance);
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }

    /// <summary>
    /// Plays the disappearance set up in NC.
    /// </summary>
    public void QE ()
    {
        this.QE(this.disapperance);
    }
}
/// <summary>
/// Same structure as JL, with ML content and an OL root.
/// </summary>
public sealed class NL : FG
{
    private NL (PH a, FG.DG b) : base (a, b) {}
    public static NL QE (PH a, FG.DG b)
    {
        NL              controller = new NL(a, b);
        controller.QE(ML.A(controller, a));
        controller.QC();
        return controller;
    }

    public static ML QE (FG a, QH b)
    {
        return ML.A(a, b);
    }

    public ML QE ()
    {
        return (ML) this.jp;
    }

    public sealed class ML : GG
    {
        /// <summary>
        /// As in IL, main first comes from this.A() and is replaced once A(BG) stores the built
        /// root.
        /// </summary>
        private ML (System.String a, System.Int64 b) : base (a, b)
        {
            this.main = (OL) this.A();
        }

        private OL _main;
        public OL  main {
            get {
                return _main;
            }

            private set {
                _main = value;
            }
        }

        public static ML A (FG a, QH b)
        {
            // Uses the name FBB.A(10694) and the same fixed number as IL.
            ML              content = new ML(FBB.A(10694), 1323441705000L);
            BG              root = new OL(content);
            root.NC(b);
            content.A(root);
            return content;
        }

        /// <summary>
        /// Calls base.A before casting, so a root that is not an OL is stored and then makes the
        /// cast throw.
        /// </summary>
        public void A (BG a)
        {
            base.A(a);
            this.main = (OL) a;
        }
    }
}
/// <summary>
/// Root for NL's page. It creates the PL button and exposes it so FL can configure it.
/// </summary>
public sealed class OL : BG
{
    public OL (GG  a) : base (a) {}
    public OL () {}
    private PL _button;
    public PL  button {
        get {
            return _button;
        }

        private set {
            _button = value;
        }
    }

    public override BG NC (QH a)
    {
        id               = 1;
        name        = FBB.A(8331);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = AI.ob;
        this.QE               = new UH(new float[] {0, 0, 1, 1}, new float[] {0, 0, 0, 0});
        this.HC(new PG());
        this.button        = new PL(this.interfacePageContent);
        this.button.NC(a);
        this.GC().A(this.button);
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }
}
/// <summary>
/// One level button that holds both a small and a big look and shows one of them, chosen per level
/// in QE.
/// </summary>
public sealed class PL : BG
{
    public PL (GG  a) : base (a) {}
    public PL () {}
    /// <summary>
    /// These static fields are resolved once for the type, no later than its first use, so both
    /// services must be registered before any PL is touched.
    /// </summary>
    private static LevelLocks levelStates = Services.A<LevelLocks>();
    private static VQ levelInfos = Services.A<VQ>();
    /// <summary>
    /// Both fields are null until QE runs, so a click that reaches OnButtonClicked before then
    /// would throw.
    /// </summary>
    private System.Action<VW>       onSelected;
    private VW                      level;
    private XL _smallButton;
    public XL  smallButton {
        get {
            return _smallButton;
        }

        private set {
            _smallButton = value;
        }
    }

    private QL _bigButton;
    public QL  bigButton {
        get {
            return _bigButton;
        }

        private set {
            _bigButton = value;
        }
    }

    public override BG NC (QH a)
    {
        id               = 2;
        name        = FBB.A(8695);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = AI.ob;
        base.QE               = new UH(new float[] {0, 0, 1, 1}, new float[] {0, 0, 0, 0});
        this.HC(new PG());
        this.smallButton   = new XL(this.interfacePageContent);
        this.smallButton.NC(a);
        this.GC().A(this.smallButton);
        this.bigButton     = new QL(this.interfacePageContent);
        this.bigButton.NC(a);
        this.GC().A(this.bigButton);
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }

    /// <summary>
    /// Stores the level and callback, then reads the level's record and lock state. Only the look
    /// not chosen has visible set to false. The chosen one keeps its current visibility, which NC
    /// sets to true. Both looks get OnButtonClicked, which passes the stored level on, so the
    /// callback always receives this button's VW.
    /// </summary>
    public void QE (VW a, System.Action<VW> b)
    {
        this.level          = a;
        this.onSelected = b;
        LevelRecord             info = PL.levelInfos.GD(a);
        LevelLocks.KR state = PL.levelStates.QE(a);
        // The star count comes from the level itself, given the record's A() value.
        System.Int32 stars = a.QE(info.A());
        // default(LevelLocks.KR) is the enum's zero value. With that state and 0 stars the big
        // look is used. With that state and 2 stars, or with any other state, the small look is
        // used.
        System.Boolean showBig = state == default(LevelLocks.KR) && stars == 0;

        if (showBig) {
            this.smallButton.visible        = false;
            this.bigButton.QE(stars, state, a.Name, this.OnButtonClicked);
        } else {
            this.bigButton.visible        = false;
            this.smallButton.QE(stars, state, a.Name, this.OnButtonClicked);
        }
    }

    private void OnButtonClicked ()
    {
        this.onSelected.Invoke(this.level);
    }
}
/// <summary>
/// Big look for a level: a background with stars and a text label.
/// </summary>
public sealed class QL : BG
{
    public QL (GG  a) : base (a) {}
    public QL () {}
    private RL _background;
    public RL  background {
        get {
            return _background;
        }

        private set {
            _background = value;
        }
    }

    public override BG NC (QH a)
    {
        id               = 10;
        name        = FBB.A(10924);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = AI.ob;
        base.QE               = new UH(new float[] {0, 0, 1, 1}, new float[] {0, 0, 0, 0});
        this.HC(new PG());
        this.background    = new RL(this.interfacePageContent);
        this.background.NC(a);
        this.GC().A(this.background);
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }

    /// <summary>
    /// a must be from 0 to 3 because only three star elements exist. For a = 2, star1 and star2 get
    /// texture FBB.A(9977) and star3 keeps its current texture. b is not read. PL only calls this
    /// when stars is 0, so the loop does not run from there.
    /// </summary>
    public void QE (System.Int32 a, LevelLocks.KR b, System.String w, System.Action x)
    {
        this.background.A = x;
        SL             stars = this.background.stars;
        DI             textVisual = (DI) this.background.text.elementVisual;
        textVisual.text            = w;
        CG[]           starElements = new CG[] {stars.star1, stars.star2, stars.star3};

        for (System.Int32 i = 0; i < a; i++) {
            GI starVisual = (GI) starElements[i].elementVisual;
            starVisual.textureName                              = FBB.A(9977);
        }
    }
}
/// <summary>
/// Background for the big look. Clicks invoke A, which QL.QE sets, and the sound handler runs under
/// the same key.
/// </summary>
public sealed class RL : BG
{
    public RL (GG  a) : base (a) {}
    public RL () {}
    public System.Action A;
    private SL _stars;
    public SL  stars {
        get {
            return _stars;
        }

        private set {
            _stars = value;
        }
    }

    private WL _text;
    public WL  text {
        get {
            return _text;
        }

        private set {
            _text = value;
        }
    }

    public override BG NC (QH a)
    {
        id               = 11;
        name        = FBB.A(10943);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = new GI(FBB.A(10964), new AE(new D(0, 0), new D(1, 1)));
        // Anchored with (0.5,0) against (0.5,0.5), the same TH values YL uses.
        base.QE               = new SH(elementVisual, new TH(0.5f, 0f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
        this.HC(new PG());
        this.stars         = new SL(this.interfacePageContent);
        this.stars.NC(a);
        this.GC().A(this.stars);
        this.text          = new WL(this.interfacePageContent);
        this.text.NC(a);
        this.GC().A(this.text);
        this.CB<NH>(FBB.A(6043), this.QE);
        this.CB<NH>(FBB.A(6043), this.RE);
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }

    /// <summary>
    /// Casts to NL.ML. Page is not called anywhere in this class.
    /// </summary>
    private NL.ML Page ()
    {
        return (NL.ML) this.interfacePageContent;
    }

    public void QE (System.Object a, NH b)
    {
        this.A.Invoke();
    }

    public void RE (System.Object a, NH b)
    {
        YE sound = Services.A<YE>();
        sound.ZB(FBB.A(10103)).A(false);
    }
}
/// <summary>
/// Three-star row for the big look. It uses the same UH arguments as the other containers here.
/// </summary>
public sealed class SL : BG
{
    public SL (GG  a) : base (a) {}
    public SL () {}
    private TL _star1;
    public TL  star1 {
        get {
            return _star1;
        }

        private set {
            _star1 = value;
        }
    }

    private UL _star2;
    public UL  star2 {
        get {
            return _star2;
        }

        private set {
            _star2 = value;
        }
    }

    private VL _star3;
    public VL  star3 {
        get {
            return _star3;
        }

        private set {
            _star3 = value;
        }
    }

    public override BG NC (QH a)
    {
        id               = 12;
        name        = FBB.A(9243);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = AI.ob;
        this.QE               = new UH(new float[] {0, 0, 1, 1}, new float[] {0, 0, 0, 0});
        this.HC(new PG());
        this.star1         = new TL(this.interfacePageContent);
        this.star1.NC(a);
        this.GC().A(this.star1);
        this.star2         = new UL(this.interfacePageContent);
        this.star2.NC(a);
        this.GC().A(this.star2);
        this.star3         = new VL(this.interfacePageContent);
        this.star3.NC(a);
        this.GC().A(this.star3);
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }
}
/// <summary>
/// TL, UL and VL use offsets -22/18, 0/26 and 21/18 with shared texture FBB.A(11025). QL.QE
/// replaces that texture for earned stars.
/// </summary>
public sealed class TL : BG
{
    public TL (GG  a) : base (a) {}
    public TL () {}
    public override BG NC (QH a)
    {
        id               = 13;
        name        = FBB.A(10463);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = new GI(FBB.A(11025), new AE(new D(0, 0), new D(1, 1)));
        this.QE               = new SH(elementVisual, new TH(0.5f, 0.5f, -22, 18), new TH(0.5f, 0.5f, 0, 0));
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }
}
public sealed class UL : BG
{
    public UL (GG  a) : base (a) {}
    public UL () {}
    public override BG NC (QH a)
    {
        id               = 14;
        name        = FBB.A(10474);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = new GI(FBB.A(11025), new AE(new D(0, 0), new D(1, 1)));
        this.QE               = new SH(elementVisual, new TH(0.5f, 0.5f, 0, 26), new TH(0.5f, 0.5f, 0, 0));
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }
}
public sealed class VL : BG
{
    public VL (GG  a) : base (a) {}
    public VL () {}
    public override BG NC (QH a)
    {
        id               = 15;
        name        = FBB.A(10485);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = new GI(FBB.A(11025), new AE(new D(0, 0), new D(1, 1)));
        this.QE               = new SH(elementVisual, new TH(0.5f, 0.5f, 21, 18), new TH(0.5f, 0.5f, 0, 0));
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }
}
/// <summary>
/// Starts with empty text, which QL.QE fills in with the level's name. Text size is 50 with an
/// outline.
/// </summary>
public sealed class WL : BG
{
    public WL (GG  a) : base (a) {}
    public WL () {}
    public override BG NC (QH a)
    {
        id               = 16;
        name        = FBB.A(11068);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = new DI(System.String.Empty, new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.VCENTER), FBB.A(8416), 50, new TextOutline(new QD(0.4627451f, 0.08235294f, 0, 1)));
        this.QE               = new UH(new float[] {0, 0, 1, 1}, new float[] {0, 0, 0, 0});
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }
}
/// <summary>
/// Small look for a level. Unlike QL, it branches on lock state.
/// </summary>
public sealed class XL : BG
{
    public XL (GG  a) : base (a) {}
    public XL () {}
    private YL _background;
    public YL  background {
        get {
            return _background;
        }

        private set {
            _background = value;
        }
    }

    public override BG NC (QH a)
    {
        id               = 3;
        name        = FBB.A(11077);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = AI.ob;
        base.QE               = new UH(new float[] {0, 0, 1, 1}, new float[] {0, 0, 0, 0});
        this.HC(new PG());
        this.background    = new YL(this.interfacePageContent);
        this.background.NC(a);
        this.GC().A(this.background);
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }

    /// <summary>
    /// In any state other than B, this stores the click action, swaps the background texture and
    /// sets the label. Stars below a get FBB.A(11153): for a = 1 only star1 changes, and a above 3
    /// would index past the three-entry array.
    /// </summary>
    public void QE (System.Int32 a, LevelLocks.KR b, System.String w, System.Action x)
    {
        ZL             stars = this.background.stars;

        // A button in state LevelLocks.KR.B hides its stars and returns without storing the click action,
        // setting the texture or writing the label. Its background handler then finds a null
        // action and does nothing, so such a button ignores clicks apart from the sound.
        if (b == LevelLocks.KR.B) {
            stars.visible = false;
        } else {
            this.background.A = x;
            GI             backgroundVisual = (GI) this.background.elementVisual;
            // In state B this line is skipped, so the background keeps the texture YL.NC set.
            backgroundVisual.textureName                               = FBB.A(11100);
            DI             textVisual = (DI) this.background.text.elementVisual;
            textVisual.text                                      = w;
            CG[]           starElements = new CG[] {stars.star1, stars.star2, stars.star3};

            for (System.Int32 i = 0; i < a; i++) {
                GI starVisual = (GI) starElements[i].elementVisual;
                starVisual.textureName                               = FBB.A(11153);
            }
        }
    }
}
/// <summary>
/// Background for the small look. It has the same structure as RL but uses a different id, texture
/// and child types.
/// </summary>
public sealed class YL : BG
{
    public YL (GG  a) : base (a) {}
    public YL () {}
    public System.Action A;
    private ZL _stars;
    public ZL  stars {
        get {
            return _stars;
        }

        private set {
            _stars = value;
        }
    }

    private DM _text;
    public DM  text {
        get {
            return _text;
        }

        private set {
            _text = value;
        }
    }

    public override BG NC (QH a)
    {
        id               = 4;
        name        = FBB.A(10943);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        // Texture FBB.A(11192) is the starting state. XL.QE swaps it for FBB.A(11100) in states
        // other than B.
        elementVisual         = new GI(FBB.A(11192), new AE(new D(0, 0), new D(1, 1)));
        base.QE               = new SH(elementVisual, new TH(0.5f, 0f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
        this.HC(new PG());
        this.stars         = new ZL(this.interfacePageContent);
        this.stars.NC(a);
        this.GC().A(this.stars);
        this.text          = new DM(this.interfacePageContent);
        this.text.NC(a);
        this.GC().A(this.text);
        this.CB<NH>(FBB.A(6043), this.QE);
        this.CB<NH>(FBB.A(6043), this.RE);
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }

    /// <summary>
    /// Casts to NL.ML. Page is not called anywhere in this class.
    /// </summary>
    private NL.ML Page ()
    {
        return (NL.ML) this.interfacePageContent;
    }

    public void QE (System.Object a, NH b)
    {
        // The null check is needed because the small look leaves this action unset for state
        // LevelLocks.KR.B. The big look's handler in RL has no such check and invokes its action directly.
        if ((this.A != null)) {
            this.A.Invoke();
        }
    }

    public void RE (System.Object a, NH b)
    {
        YE sound = Services.A<YE>();
        sound.ZB(FBB.A(10103)).A(false);
    }
}
/// <summary>
/// Three-star row for the small look, created in the same way as SL, but with AM, BM and CM
/// children and id 5.
/// </summary>
public sealed class ZL : BG
{
    public ZL (GG  a) : base (a) {}
    public ZL () {}
    private AM _star1;
    public AM  star1 {
        get {
            return _star1;
        }

        private set {
            _star1 = value;
        }
    }

    private BM _star2;
    public BM  star2 {
        get {
            return _star2;
        }

        private set {
            _star2 = value;
        }
    }

    private CM _star3;
    public CM  star3 {
        get {
            return _star3;
        }

        private set {
            _star3 = value;
        }
    }

    public override BG NC (QH a)
    {
        id               = 5;
        name        = FBB.A(9243);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = AI.ob;
        this.QE               = new UH(new float[] {0, 0, 1, 1}, new float[] {0, 0, 0, 0});
        this.HC(new PG());
        this.star1         = new AM(this.interfacePageContent);
        this.star1.NC(a);
        this.GC().A(this.star1);
        this.star2         = new BM(this.interfacePageContent);
        this.star2.NC(a);
        this.GC().A(this.star2);
        this.star3         = new CM(this.interfacePageContent);
        this.star3.NC(a);
        this.GC().A(this.star3);
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }
}
/// <summary>
/// First star of the small look, with offset -18/14 and texture FBB.A(11241) until XL.QE replaces
/// it.
/// </summary>
public sealed class AM : BG
{
    public AM (GG  a) : base (a) {}
    public AM () {}
    public override BG NC (QH a)
    {
        id               = 6;
        name        = FBB.A(10463);
        visible          = true;
        clipChildren = false;
        color       = new QD(1, 1, 1, 1);
        elementVisual         = new GI(FBB.A(11241), new AE(new D(0, 0), new D(1, 1)));
        this.QE               = new SH(elementVisual, new TH(0.5f, 0.5f, -18, 14), new TH(0.5f, 0.5f, 0, 0));
        this.QE<WF>(new WF(FBB.A(8340)));
        return this;
    }
}

}
