/*
 * Builds a tree of interface elements and manages switching between pages. Each BG subclass fills
 * in its id, name, visibility, colour, visual and layout in NC. It then builds any named children
 * with NC, adds them with GC().A and returns itself, so a call to NC can be chained. KP is the
 * root element that JP.IP creates and keeps in main. A few elements pass a handler to CB that
 * either reads a value or calls into the page controller, which they get by casting
 * interfacePageContent. PageNavigator keeps the current page and at most one queued page, while WP
 * keeps public static settings that avs can overwrite from a text file.
 */
namespace A
{
    public sealed class SO:BG
    {
        public SO(GG content):base(content)
        {
        }
        
        public SO()
        {
        }
        
        /// <summary>
        /// Sets up a single element with a DI visual and no children. Its UH layout gets the array
        /// 0,0,1,1 and an all-zero second array from new float[4], the same pair that KP, YO, HP
        /// and PP use.
        /// </summary>
        public override BG NC(QH context)
        {
            id=6;
            name=FBB.A(13274);
            visible=true;
            clipChildren=false;
            color=new QD(0.91764706f,0.18431373f,0.015686275f,1.0f);
            elementVisual=new DI(FBB.A(13305),new BI(BI.HorizontalAlign.HCENTER,BI.VerticalAlign.TOP),FBB.A(8416),45,null);
            QE=new UH(new float[]{0.0f,0.0f,1.0f,1.0f},new float[4]);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    /// <summary>
    /// Holds the bestScore and record children. Their backing fields are assigned only in NC, so
    /// both properties return null until NC has run.
    /// </summary>
    public sealed class TO:BG
    {
        private UO bestScore_NON_SERIALIZED;
        private VO rec_NON_SERIALIZED;

        public TO(GG content):base(content)
        {
        }
        
        public TO()
        {
        }
        
        public UO bestScore
        {
            get{
                return this.bestScore_NON_SERIALIZED;
            }
            private set{
                this.bestScore_NON_SERIALIZED=value;
            }
        }
        
        public VO record
        {
            get{
                return rec_NON_SERIALIZED;
            }
            private set{
                rec_NON_SERIALIZED=value;
            }
        }
        
        /// <summary>
        /// The second UH array here is 70,0,-70,0. bestScore is built and added before record,
        /// which fixes their order under this element.
        /// </summary>
        public override BG NC(QH context)
        {
            id=11;
            name=FBB.A(13340);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,1.0f);
            elementVisual=AI.ob;
            QE=new UH(new float[]{0.0f,0.35f,1.0f,1.0f},
            new float[]{70.0f,0.0f,-70.0f,0.0f});
            this.HC(new PG());
            bestScore=new UO(interfacePageContent);
            bestScore.NC(context);
            GC().A(bestScore);
            record=new VO(interfacePageContent);
            record.NC(context);
            GC().A(record);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class UO:BG
    {
        public UO(GG content):base(content)
        {
        }
        
        public UO()
        {
        }
        
        /// <summary>
        /// A left-aligned DI text element whose UH second array puts 90 at index 0, where its
        /// sibling VO puts -80 at index 2.
        /// </summary>
        public override BG NC(QH context)
        {
            id=12;
            name=FBB.A(9170);
            visible=true;
            clipChildren=false;
            color=new QD(0.91764706f,0.18431373f,0.015686275f,
            1.0f);
            elementVisual=new DI(FBB.A(9189),new BI(BI.HorizontalAlign.LEFT,BI.VerticalAlign.TOP),FBB.A(8416),25,null);
            QE=new UH(new float[]{0.0f,0.0f,1.0f,1.0f},
            new float[]{90.0f,0.0f,0.0f,0.0f});
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class VO:BG
    {
        public VO(GG content):base(content)
        {
        }
        
        public VO()
        {
        }
        
        public override BG NC(QH context)
        {
            id=13;
            name=FBB.A(13363);
            visible=true;
            clipChildren=false;
            color=new QD(0.47058824f,0.09803922f,0.015686275f,
            1.0f);
            elementVisual=new DI(FBB.A(13376),new BI(BI.HorizontalAlign.RIGHT,BI.VerticalAlign.TOP),FBB.A(8416),27,null);
            QE=new UH(new float[]{0.0f,0.0f,1.0f,1.0f},
            new float[]{0.0f,0.0f,-80.0f,0.0f});
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    /// <summary>
    /// Wraps packSheet, its only child, which is null until NC runs.
    /// </summary>
    public sealed class WO:BG
    {
        private XO packSheet_NON_SERIALIZED;

        public WO(GG content):base(content)
        {
        }
        
        public WO()
        {
        }
        
        public XO packSheet
        {
            get{
                return this.packSheet_NON_SERIALIZED;
            }
            private set{
                this.packSheet_NON_SERIALIZED=value;
            }
        }
        
        /// <summary>
        /// Uses an SH layout built from its own GI visual and two TH values, instead of the UH
        /// layouts most elements here use. elementVisual must be assigned before the SH is created
        /// because it is passed into the SH.
        /// </summary>
        public override BG NC(QH context)
        {
            id=14;
            name=FBB.A(13429);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,1.0f);
            elementVisual=new GI(FBB.A(13440),new AE(new D(0.0f,
            0.0f),new D(1.0f,1.0f)));
            QE=new SH(elementVisual,new TH(0.2f,0.49f,0,0),new TH(
            0.5f,0.5f,0,0));
            this.HC(new PG());
            packSheet=new XO(interfacePageContent);
            packSheet.NC(context);
            GC().A(packSheet);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class XO:BG
    {
        private ZO tournamentLabel_NON_SERIALIZED;
        private YO levelText_NON_SERIALIZED;

        public XO(GG content):base(content)
        {
        }
        
        public XO()
        {
        }
        
        public ZO tournamentLabel
        {
            get{
                return this.tournamentLabel_NON_SERIALIZED;
            }
            private set{
                this.tournamentLabel_NON_SERIALIZED=value;
            }
        }
        
        public YO levelText
        {
            get{
                return levelText_NON_SERIALIZED;
            }
            private set{
                levelText_NON_SERIALIZED=value;
            }
        }
        
        /// <summary>
        /// Adds tournamentLabel (ZO, id 16) before levelText (YO, id 17). Each child's id comes
        /// from that child's own NC, not from its position.
        /// </summary>
        public override BG NC(QH context)
        {
            id=15;
            name=FBB.A(13477);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,1.0f);
            elementVisual=new GI(FBB.A(13496),new AE(new D(0.0f,
            0.0f),new D(1.0f,1.0f)));
            QE=new SH(elementVisual,new TH(0.5f,0.5f,0,0),new TH(
            0.42f,0.35f,0,0));
            this.HC(new PG());
            tournamentLabel=new ZO(interfacePageContent);
            tournamentLabel.NC(context);
            GC().A(tournamentLabel);
            levelText=new YO(interfacePageContent);
            levelText.NC(context);
            GC().A(levelText);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class YO:BG
    {
        public YO(GG content):base(content)
        {
        }
        
        public YO()
        {
        }
        
        public override BG NC(QH context)
        {
            id=17;
            name=FBB.A(13531);
            visible=true;
            clipChildren=false;
            color=new QD(0.23921569f,0.627451f,1.0f,1.0f);
            elementVisual=new DI(FBB.A(13550),new BI(BI.HorizontalAlign.HCENTER,BI.VerticalAlign.VCENTER),FBB.A(8416),28,null);
            QE=new UH(new float[]{0.0f,0.0f,1.0f,1.0f},new float[4]);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class ZO:BG
    {
        public ZO(GG content):base(content)
        {
        }
        
        public ZO()
        {
        }
        
        public override BG NC(QH context)
        {
            id=16;
            name=FBB.A(13573);
            // Starts hidden, while its sibling YO starts visible.
            visible=false;
            clipChildren=false;
            color=new QD(0.47843137f,0.10980392f,0.03529412f,
            1.0f);
            elementVisual=new DI(FBB.A(13604),new BI(BI.HorizontalAlign.HCENTER,BI.VerticalAlign.TOP),FBB.A(8416),20,null);
            QE=new UH(new float[]{0.0f,0.0f,1.0f,1.0f},new float[]{0.0f,10.0f,0.0f,0.0f});
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    /// <summary>
    /// Moves its own UH offsets in two ways. QE(List&lt;bool&gt;) sets np[0] and np[2] from a count
    /// of true flags, and QE(bool) and RE(bool) set np[1] from two toggles. Those methods cast the
    /// layout stored in QE by NC to UH, so they depend on NC having run first.
    /// </summary>
    public sealed class AP:BG
    {
        private CP nextGoalStars_NON_SERIALIZED;
        private BP nextGoalDistance_NON_SERIALIZED;
        /// <summary>
        /// Base values and per-flag steps for np[0] and np[2]. QE(List&lt;bool&gt;) has a worked
        /// example.
        /// </summary>
        private int leftBase=145;
        private int rightBase=-173;
        private int leftPerStar=5;
        private int rightPerStar=18;
        /// <summary>
        /// Amounts that UpdateTopOffset adds to topBase while the first or second toggle is on.
        /// </summary>
        private int firstTopExtra=35;
        private int secondTopExtra=35;
        /// <summary>
        /// No code here assigns topBase, so it stays 0 and the top offset can only be 0, 35 or 70.
        /// </summary>
        private int topBase;
        private bool secondOffsetActive;
        private bool firstOffsetActive;

        public AP(GG content):base(content)
        {
        }
        
        public AP()
        {
        }
        
        public CP nextGoalStars
        {
            get{
                return nextGoalStars_NON_SERIALIZED;
            }
            private set{
                nextGoalStars_NON_SERIALIZED=value;
            }
        }
        
        public BP nextGoalDistance
        {
            get{
                return nextGoalDistance_NON_SERIALIZED;
            }
            private set{
                nextGoalDistance_NON_SERIALIZED=value;
            }
        }
        
        /// <summary>
        /// The starting offsets of 150 and -155 are replaced as soon as QE(List&lt;bool&gt;) runs.
        /// With no true flags it writes 145 and -173.
        /// </summary>
        public override BG NC(QH context)
        {
            id=18;
            name=FBB.A(8990);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,0.0f,0.0f,1.0f);
            elementVisual=AI.ob;
            base.QE=new UH(new float[]{0.0f,0.0f,1.0f,1.0f},new float[]{150.0f,0.0f,
            -155.0f,0.0f});
            this.HC(new PG());
            nextGoalStars=new CP(interfacePageContent);
            nextGoalStars.NC(context);
            GC().A(nextGoalStars);
            nextGoalDistance=new BP(interfacePageContent);
            nextGoalDistance.NC(context);
            GC().A(nextGoalDistance);
            this.CB<WF>(FBB.A(5789),new System.EventHandler<WF>(this.
            QE));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
        
        private GameOverScreen.ControllerImpl GetPage()
        {
            return (GameOverScreen.ControllerImpl)interfacePageContent;
        }

        public void QE(object sender, WF args)
        {
        }

        /// <summary>
        /// The argument is inverted, so passing false turns the first extra offset on. For example,
        /// QE(false) then RE(false) gives np[1] = 0+35+35 = 70, and a later QE(true) drops it to
        /// 35.
        /// </summary>
        public void QE(bool state)
        {
            firstOffsetActive=!state;
            UpdateTopOffset();
        }

        public void RE(bool state)
        {
            secondOffsetActive=!state;
            UpdateTopOffset();
        }

        /// <summary>
        /// Rebuilds np[1] from topBase on every call rather than adding to the current value, so
        /// repeating a call with the same flags gives the same result.
        /// </summary>
        private void UpdateTopOffset()
        {
            BG element=this;
            UH layout=(UH)element.QE;
            int top=topBase;
            if(firstOffsetActive)
            {
                top+=firstTopExtra;
            }
            if(secondOffsetActive)
            {
                top+=secondTopExtra;
            }
            layout.np[1]=top;
        }

        /// <summary>
        /// Shifts the left and right offsets by the number of true entries. With three true flags,
        /// np[0] = 145+5*3 = 160 and np[2] = -173+18*3 = -119. An empty list gives 145 and -173,
        /// and a null list makes the foreach in CountTrue throw NullReferenceException.
        /// </summary>
        public void QE(System.Collections.Generic.List<bool> flags)
        {
            BG element=this;
            int count=CountTrue(flags);
            UH layout=(UH)element.QE;
            layout.np[0]=leftBase+leftPerStar*count;
            layout.np[2]=rightBase+rightPerStar*count;
        }

        private int CountTrue(System.Collections.Generic.List<bool> flags)
        {
            int count=0;
            foreach(bool flag in flags)
            {
                if(flag)
                {
                    count++;
                }
            }
            return count;
        }
    }

    public sealed class BP:BG
    {
        public BP(GG content):base(content)
        {
        }

        public BP()
        {
        }

        /// <summary>
        /// A left-aligned DI text element. Its UH first array starts at 0.5 instead of 0, and index
        /// 0 of its second array is 6.
        /// </summary>
        public override BG NC(QH context)
        {
            id=21;
            name=FBB.A(9871);
            visible=true;
            clipChildren=false;
            color=new QD(0.4627451f,0.08235294f,0.007843138f,1.0f);
            elementVisual=new DI(FBB.A(9904),new BI(BI.HorizontalAlign.LEFT,BI.VerticalAlign.VCENTER),FBB.A(8416),
            25,null);
            QE=new UH(new float[]{0.5f,0.0f,1.0f,1.0f},new float[]{6.0f,0.0f,0.0f,
            0.0f});
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    /// <summary>
    /// Holds one DP inside an NG binding. The star property has a private setter, but nothing here
    /// assigns it, so star stays null.
    /// </summary>
    public sealed class CP:BG
    {
        private DP star_NON_SERIALIZED;

        public CP(GG content):base(content)
        {
        }

        public CP()
        {
        }

        public DP star
        {
            get{
                return this.star_NON_SERIALIZED;
            }
            private set{
                this.star_NON_SERIALIZED=value;
            }
        }

        public override BG NC(QH context)
        {
            id=19;
            name=FBB.A(9941);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,1.0f);
            elementVisual=AI.ob;
            QE=new UH(new float[]{0.0f,0.0f,0.5f,1.0f},new float[]{30.0f,0.0f,
            0.0f,0.0f});
            // Because NC returns the element itself, the DP can be built and passed to NG in one
            // expression. The binding is installed with HC before binding.M is called on it.
            NG binding=new NG(new DP(interfacePageContent).NC(context),FBB.A(8990),ListLayout.
            lf,0);
            this.HC(binding);
            binding.M(context);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    /// <summary>
    /// A centred GI image element. CP builds one with NC and hands it to its NG binding.
    /// </summary>
    public sealed class DP:BG
    {
        public DP(GG content):base(content)
        {
        }

        public DP()
        {
        }

        public override BG NC(QH context)
        {
            id=20;
            name=FBB.A(9968);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,1.0f);
            elementVisual=new GI(FBB.A(9977),new AE(new D(0.0f,
            0.0f),new D(1.0f,1.0f)));
            base.QE=new SH(elementVisual,new TH(0.5f,0.5f,0,0),new TH(
            0.5f,0.5f,0,0));
            this.CB<WF>(FBB.A(5789),new System.EventHandler<WF>(this.
            QE));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        private GameOverScreen.ControllerImpl GetPage()
        {
            return (GameOverScreen.ControllerImpl)interfacePageContent;
        }

        /// <summary>
        /// Sets visibility from IC(). The unboxing cast throws NullReferenceException if IC()
        /// returns null and InvalidCastException for any value that is not a bool.
        /// </summary>
        public void QE(object sender, WF args)
        {
            visible=(bool)IC();
        }
    }

    /// <summary>
    /// Holds textBackground and rankingButton. QE(bool) and RE(bool) record flags and rewrite np[1]
    /// of its UH layout.
    /// </summary>
    public sealed class EP:BG
    {
        private GP textBackground_NON_SERIALIZED;
        private FP rankingButton_NON_SERIALIZED;
        /// <summary>
        /// np[1] starts at 60, which matches the offset NC gives the layout, and becomes 110 while
        /// the first flag is on.
        /// </summary>
        private int baseTopOffset=60;
        private int extraTopOffset=50;
        private bool secondOffsetActive;
        private bool firstOffsetActive;

        public EP(GG content):base(content)
        {
        }

        public EP()
        {
        }

        public GP textBackground
        {
            get{
                return textBackground_NON_SERIALIZED;
            }
            private set{
                textBackground_NON_SERIALIZED=value;
            }
        }

        public FP rankingButton
        {
            get{
                return rankingButton_NON_SERIALIZED;
            }
            private set{
                rankingButton_NON_SERIALIZED=value;
            }
        }

        public override BG NC(QH context)
        {
            id=34;
            name=FBB.A(13637);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,1.0f);
            elementVisual=AI.ob;
            base.QE=new UH(new float[]{0.0f,0.0f,1.0f,1.0f},new float[]{0.0f,60.0f,0.0f,
            0.0f});
            this.HC(new PG());
            textBackground=new GP(interfacePageContent);
            textBackground.NC(context);
            GC().A(textBackground);
            rankingButton=new FP(interfacePageContent);
            rankingButton.NC(context);
            GC().A(rankingButton);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        /// <summary>
        /// Inverted in the same way as AP. QE(false) sets the flag and makes np[1] = 60+50 = 110,
        /// and QE(true) puts it back to 60.
        /// </summary>
        public void QE(bool state)
        {
            firstOffsetActive=!state;
            UpdateTopOffset();
        }

        public void RE(bool state)
        {
            secondOffsetActive=!state;
            UpdateTopOffset();
        }

        /// <summary>
        /// Starts from baseTopOffset on every call, so repeated calls never pile up extra offset.
        /// </summary>
        private void UpdateTopOffset()
        {
            BG element=this;
            UH layout=(UH)element.QE;
            int top=baseTopOffset;
            if(firstOffsetActive)
            {
                top+=extraTopOffset;
            }
            layout.np[1]=top;
        }
    }

    /// <summary>
    /// An image element with one caption child from CreateCaption. Its QE(object, NH) handler is
    /// passed to CB in NC and calls MinigameHintWasTriggered on the page controller.
    /// </summary>
    public sealed class FP:BG
    {
        public FP(GG content):base(content)
        {
        }

        public FP()
        {
        }

        public override BG NC(QH context)
        {
            id=37;
            name=FBB.A(10578);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,1.0f);
            elementVisual=new GI(FBB.A(13656),new AE(new D(0.0f,
            0.0f),new D(1.0f,1.0f)));
            base.QE=new SH(elementVisual,new TH(0.5f,0.5f,0,0),new TH(
            -0.45f,0.5f,0,0));
            this.HC(new PG());
            // The caption is added after HC has installed the PG, matching the order the other
            // container elements here use.
            this.GC().A(CreateCaption(context));
            this.CB<NH>(FBB.A(6043),new System.EventHandler<NH>(this.
            QE));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        /// <summary>
        /// Builds a plain BG and sets its fields directly instead of calling NC on a subclass,
        /// which is why it has an empty name and no backing property.
        /// </summary>
        private BG CreateCaption(QH context)
        {
            BG caption=new BG(interfacePageContent);
            caption.id=38;
            caption.name=string.Empty;
            caption.visible=true;
            caption.clipChildren=false;
            caption.color=new QD(0.45882353f,0.09803922f,0.0f,1.0f);
            caption.elementVisual=new DI(FBB.A(10605),new BI(BI.HorizontalAlign.HCENTER,BI.VerticalAlign.VCENTER),FBB.A(8416),
            20,null);
            caption.QE=new UH(new float[]{0.0f,0.0f,1.0f,1.0f},new float[4]);
            return caption;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when interfacePageContent is some other type. If
        /// the content is null, the cast passes and the later method call throws
        /// NullReferenceException instead.
        /// </summary>
        private GameOverScreen.ControllerImpl GetPage()
        {
            return (GameOverScreen.ControllerImpl)interfacePageContent;
        }

        public void QE(object sender, NH args)
        {
            GetPage().MinigameHintWasTriggered();
        }
    }

    public sealed class GP:BG
    {
        private HP playerNameTextField_NON_SERIALIZED;

        public GP(GG content):base(content)
        {
        }

        public GP()
        {
        }

        public HP playerNameTextField
        {
            get{
                return this.playerNameTextField_NON_SERIALIZED;
            }
            private set{
                this.playerNameTextField_NON_SERIALIZED=value;
            }
        }

        public override BG NC(QH context)
        {
            id=35;
            name=FBB.A(13701);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,1.0f);
            elementVisual=new GI(FBB.A(13730),new AE(new D(0.0f,
            0.0f),new D(1.0f,1.0f)));
            base.QE=new SH(elementVisual,new TH(0.5f,0.5f,0,0),new TH(
            0.8f,0.5f,0,0));
            this.HC(new PG());
            playerNameTextField=new HP(interfacePageContent);
            playerNameTextField.NC(context);
            GC().A(playerNameTextField);
            this.CB<NH>(FBB.A(6043),new System.EventHandler<NH>(this.
            QE));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }

        private GameOverScreen.ControllerImpl GetPage()
        {
            return (GameOverScreen.ControllerImpl)interfacePageContent;
        }

        /// <summary>
        /// Reads the value stored under a fixed key in KC() and passes it to GoalUnlocked. The
        /// string cast lets null through but throws for any non-string value.
        /// </summary>
        public void QE(object sender, NH args)
        {
            GetPage().GoalUnlocked((string)KC().A(FBB.A(12752)));
        }
    }

    public sealed class HP:BG
    {
        public HP(GG content):base(content)
        {
        }

        public HP()
        {
        }

        public override BG NC(QH context)
        {
            id=36;
            name=FBB.A(13773);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,1.0f);
            elementVisual=new DI(FBB.A(13812),new BI(BI.HorizontalAlign.HCENTER,BI.VerticalAlign.VCENTER),FBB.A(8416),
            18,null);
            QE=new UH(new float[]{0.0f,0.0f,1.0f,1.0f},new float[4]);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    /// <summary>
    /// Screen whose content is a JP.IP. Because the constructor is private, instances can only come
    /// from the static QE(PH, FG.DG) factory.
    /// </summary>
    public sealed class JP:FG
    {
        private JP(PH owner,FG.DG kind):base(owner,kind)
        {
        }

        /// <summary>
        /// The owner is also passed to IP.A as the build context. The content is built and handed
        /// to screen.QE before screen.QC is called, so it is already in place when QC runs.
        /// </summary>
        public static JP QE(PH owner,FG.DG kind)
        {
            JP screen=new JP(owner,kind);
            screen.QE(JP.IP.A(screen,owner));
            screen.QC();
            return screen;
        }

        public static JP.IP QE(FG owner, QH context)
        {
            return JP.IP.A(owner,context);
        }

        /// <summary>
        /// Hides the base QE(). The cast throws InvalidCastException if jp holds anything other
        /// than a JP.IP.
        /// </summary>
        public new JP.IP QE()
        {
            return (JP.IP)jp;
        }

        /// <summary>
        /// Content that keeps its root element in main. A(BG) is declared new, so it updates main
        /// only when called through a JP.IP reference; a call through a GG reference runs only the
        /// base method.
        /// </summary>
        public sealed class IP:GG
        {
            private KP main_NON_SERIALIZED;

            /// <summary>
            /// The cast throws if base.A() returns an element that is not a KP. IP.A sets main
            /// again later through A(BG).
            /// </summary>
            private IP(string name,long version):base(name,version)
            {
                main=(KP)base.A();
            }

            public KP main
            {
                get{
                    return main_NON_SERIALIZED;
                }
                private set{
                    main_NON_SERIALIZED=value;
                }
            }

            /// <summary>
            /// Creates the content with a fixed name and version, builds a KP root with NC and adds
            /// it, which also stores the root in main.
            /// </summary>
            public static JP.IP A(FG owner, QH context)
            {
                JP.IP content=new JP.IP(FBB.A(13845), 1323441705000);
                BG root=new KP(content);
                root.NC(context);
                content.A(root);
                return content;
            }

            public new void A(BG element)
            {
                base.A(element);
                main=(KP)element;
            }

            public void A()
            {
                kd.QC();
            }
        }
    }

    public sealed class KP:BG
    {
        private LP sky_NON_SERIALIZED;

        public KP(GG content):base(content)
        {
        }

        public KP()
        {
        }

        public LP sky
        {
            get{
                return this.sky_NON_SERIALIZED;
            }
            private set{
                this.sky_NON_SERIALIZED=value;
            }
        }

        /// <summary>
        /// Root element of the JP.IP content. After HC installs the PG, sky is built and added as
        /// its only child.
        /// </summary>
        public override BG NC(QH context)
        {
            id=1;
            name=FBB.A(8331);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,1.0f);
            elementVisual=AI.ob;
            QE=new UH(new float[]{0.0f,0.0f,1.0f,1.0f},new float[4]);
            this.HC(new PG());
            sky=new LP(interfacePageContent);
            sky.NC(context);
            GC().A(sky);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class LP:BG
    {
        private PP gradient_NON_SERIALIZED;
        private MP background_NON_SERIALIZED;
        private NP clouds_NON_SERIALIZED;

        public LP(GG content):base(content)
        {
        }

        public LP()
        {
        }

        public PP gradient
        {
            get{
                return this.gradient_NON_SERIALIZED;
            }
            private set{
                this.gradient_NON_SERIALIZED=value;
            }
        }

        public MP background
        {
            get{
                return background_NON_SERIALIZED;
            }
            private set{
                background_NON_SERIALIZED=value;
            }
        }

        public NP clouds
        {
            get{
                return clouds_NON_SERIALIZED;
            }
            private set{
                clouds_NON_SERIALIZED=value;
            }
        }

        /// <summary>
        /// Adds gradient, background and clouds in that order. Its UH first array ends in 0.9,
        /// where the other UH layouts in this file end in 1.0.
        /// </summary>
        public override BG NC(QH context)
        {
            id=2;
            name=FBB.A(13845);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,1.0f);
            elementVisual=AI.ob;
            QE=new UH(new float[]{0.0f,0.0f,1.0f,0.9f},new float[4]);
            this.HC(new PG());
            gradient=new PP(interfacePageContent);
            gradient.NC(context);
            GC().A(gradient);
            background=new MP(interfacePageContent);
            background.NC(context);
            GC().A(background);
            clouds=new NP(interfacePageContent);
            clouds.NC(context);
            GC().A(clouds);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class MP:BG
    {
        public MP(GG content):base(content)
        {
        }

        public MP()
        {
        }

        public override BG NC(QH context)
        {
            id=4;
            name=FBB.A(10943);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,1.0f);
            elementVisual=new GI(FBB.A(8349),new AE(new D(0.0f,
            0.0f),new D(1.0f,1.0f)));
            QE=new SH(elementVisual,new TH(0.5f,0.0f,0,0),new TH(
            0.5f,0.0f,0,0));
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class NP:BG
    {
        private OP cloudRef_NON_SERIALIZED;

        public NP(GG content):base(content)
        {
        }

        public NP()
        {
        }

        public OP cloudRef
        {
            get{
                return this.cloudRef_NON_SERIALIZED;
            }
            private set{
                this.cloudRef_NON_SERIALIZED=value;
            }
        }

        /// <summary>
        /// Holds one OP in cloudRef.
        /// </summary>
        public override BG NC(QH context)
        {
            id=5;
            name=FBB.A(13852);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,0.8f);
            elementVisual=AI.ob;
            QE=new UH(new float[]{0.0f,0.0f,1.0f,1.0f},new float[4]);
            this.HC(new PG());
            cloudRef=new OP(interfacePageContent);
            cloudRef.NC(context);
            GC().A(cloudRef);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class OP:BG
    {
        private WH move_NON_SERIALIZED;

        public OP(GG content):base(content)
        {
        }

        public OP()
        {
        }

        public WH move
        {
            get{
                return this.move_NON_SERIALIZED;
            }
            private set{
                this.move_NON_SERIALIZED=value;
            }
        }

        /// <summary>
        /// Builds a WH from 0.3, true and a WipeOffset of 1,0,0,0, and keeps it in move before
        /// passing it to RE. The move property therefore returns the object that RE received.
        /// </summary>
        public override BG NC(QH context)
        {
            id=6;
            name=FBB.A(13865);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,1.0f);
            elementVisual=new GI(FBB.A(8349),new AE(new D(0.0f,
            0.0f),new D(1.0f,1.0f)));
            QE=new UH(new float[]{0.0f,0.0f,1.0f,1.0f},new float[4]);
            move=new WH(0.3f,true,new WipeOffset(1.0f,0.0f,0,0));
            RE(move);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class PP:BG
    {
        public PP(GG content):base(content)
        {
        }

        public PP()
        {
        }

        public override BG NC(QH context)
        {
            id=3;
            name=FBB.A(13882);
            visible=true;
            clipChildren=false;
            color=new QD(1.0f,1.0f,1.0f,1.0f);
            elementVisual=new GI(FBB.A(8349),new AE(new D(0.0f,
            0.0f),new D(1.0f,1.0f)));
            QE=new UH(new float[]{0.0f,0.0f,1.0f,1.0f},new float[4]);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }

    public sealed class PageContext
    {
        public readonly YP uk;
        public readonly QF ul;

        public PageContext(YP setup)
        {
            uk=setup;
            // ul is captured once at construction and is not refreshed if the setup changes later.
            ul=setup.A();
        }

        /// <summary>
        /// Goes back to the setup on every call through uk.B(), unlike ul, which is fixed at
        /// construction.
        /// </summary>
        public JE A()
        {
            return uk.B();
        }
    }

    /// <summary>
    /// A named event type with three known names in A, B and C. The constructor accepts any string
    /// and does not check it against them.
    /// </summary>
    public sealed class RP:NamedEvent
    {
        public const string A="levelLoaded";
        public const string B="applicationPaused";
        public const string C="applicationResumed";

        public RP(string type):base(type)
        {
        }
    }
}

namespace A
{
    /// <summary>
    /// Keeps the current page and at most one queued page. AC queues a page and asks displayQueue
    /// for a transition, and XC then swaps the queued page in. RE adds to afterUpdateActions,
    /// QE(SP) removes from it and QE() runs it.
    /// </summary>
    public sealed class PageNavigator:LoggingObject, BF<UP>, EQ
    {
        private PageContext pageContext;
        private UP currentPage;
        private UP queuedPage;
        private GQ displayQueue;
        private System.Collections.Generic.List<SP> afterUpdateActions =
        new System.Collections.Generic.List<SP>();

        public PageNavigator(PageContext root, GQ display)
        {
            // currentPage starts as a BlankPage rather than null. As a result, the AC call below
            // takes the queued path and asks displayQueue for a transition instead of starting the
            // page directly.
            currentPage=new BlankPage(root);
            pageContext=root;
            displayQueue=display;
            // Registers this navigator with the display queue before any page change, so the
            // transition requested by AC below can be reported back.
            displayQueue.A(this);
            // When WP.uw is set, the page is chosen from the catalogue by matching Id against
            // WP.ux, and the first entry is used if none match. An empty catalogue makes pages[0]
            // throw.
            if(WP.uw)
            {
                System.Collections.ObjectModel.ReadOnlyCollection<VW> pages=Services.A<LevelCatalogue>
                ().QE();
                VW selected=pages[0];
                foreach(VW candidate in pages)
                {
                    if(candidate.Id==WP.ux)
                    {
                        selected=candidate;
                        break;
                    }
                }
                AC(new LevelPage(this,root,selected));
            }
            else
            {
                AC(new PackMenuPage(this,root,false));
            }
        }

        /// <summary>
        /// Only one change can be pending at a time. While queuedPage is set, further requests are
        /// logged and dropped, not queued behind it.
        /// </summary>
        public void AC(UP page)
        {
            fe.A(FBB.A(13899)+page.GetType().Name);
            if(queuedPage!=null)
            {
                fe.C(FBB.A(13942));
                return;
            }
            // This branch runs only when currentPage is null, which XC leaves behind if it runs
            // with nothing queued. The page is then started with R() directly, with no transition.
            if(currentPage==null)
            {
                currentPage=page;
                currentPage.R();
            }
            else
            {
                queuedPage=page;
                FQ transition;
                TP currentKind=currentPage.WC();
                TP nextKind=queuedPage.WC();
                // The transition depends on whether each page's WC() is TP.A. A to A gives FQ.A, A
                // to any other kind gives FQ.C, any other kind to A gives FQ.B, and other to other
                // gives FQ.D.
                if(currentKind==TP.A)
                {
                    transition=IsKindA(nextKind)?FQ.A:FQ.C;
                }
                else
                {
                    transition=IsKindA(nextKind)?FQ.B:FQ.D;
                }
                // True if either page is TP.B. For example, a change from TP.B to TP.A passes FQ.B
                // and true.
                bool eitherKindB=nextKind==TP.B||currentKind==TP.B;
                displayQueue.B(transition,eitherKindB);
            }
        }

        private static bool IsKindA(TP kind)
        {
            return kind==TP.A;
        }

        public UP BC()
        {
            return currentPage;
        }

        /// <summary>
        /// Updates the current page first, then hands the page context's ul to the display queue.
        /// </summary>
        public void BB()
        {
            currentPage.BB();
            displayQueue.C(pageContext.ul);
        }

        /// <summary>
        /// Finishes a queued change: the old page's I() runs before the new page's R(), and
        /// clearing queuedPage lets AC accept the next request. With nothing queued, currentPage
        /// becomes null and the R() call throws NullReferenceException.
        /// </summary>
        public void XC()
        {
            currentPage.I();
            currentPage=queuedPage;
            queuedPage=null;
            currentPage.R();
        }

        public void QE()
        {
            // Runs the after-update actions in the order they were added, over a copy, since VC
            // may add or remove actions.
            foreach(SP action in afterUpdateActions.ToArray())
            {
                action.VC();
            }
        }

        /// <summary>
        /// List.Remove drops only the first matching entry, so an action added twice stays in the
        /// list once after one removal. Removing an action that is not present does nothing.
        /// </summary>
        public void QE(SP action)
        {
            afterUpdateActions.Remove(action);
        }

        /// <summary>
        /// Duplicates are allowed, so an action added twice runs twice on each QE() call.
        /// </summary>
        public void RE(SP action)
        {
            afterUpdateActions.Add(action);
        }
    }

    /// <summary>
    /// Static settings used elsewhere in the program. avs can overwrite the public static bool, int
    /// and string fields by name from a config file.
    /// </summary>
    public static class WP
    {
        /// <summary>
        /// These two fields are private, so the Public|Static lookup in avs cannot find them and a
        /// config file cannot change them.
        /// </summary>
        private static string USER_LANG=FBB.A(14127);
        private static string currentLanguageCode=USER_LANG;
        public static bool uq=true;
        public static string C=FBB.A(14146);
        public static string D=string.Empty;
        public static int ur = 3;
        public static int us = 15;
        public static bool ut = true;
        public static bool uu = true;
        public static bool uv = false;
        public static string E = null;
        public static bool uw = false;
        public static int ux = 10;

        public static string A()
        {
            return currentLanguageCode;
        }

        /// <summary>
        /// Changes the language code and passes it on to DebugHooks.B. A() returns whatever was set
        /// last, which starts out as USER_LANG.
        /// </summary>
        public static void A(string value)
        {
            currentLanguageCode = value;
            DebugHooks.B(value);
        }

        /// <summary>
        /// Returns silently, leaving every default in place, when neither environment variable is
        /// set or the file cannot be opened.
        /// </summary>
        public static void avs()
        {
            string configPath = System.Environment.GetEnvironmentVariable(FBB.A(14043));
            if (configPath == null)
                configPath = System.Environment.GetEnvironmentVariable(FBB.A(14066));
            if (configPath == null)
                return;

            System.Type type = typeof(WP);

            System.IO.FileStream fileStream = null;
            try
            {
                // The file path is the environment variable's value with a fixed suffix appended.
                fileStream = new System.IO.FileStream(configPath + FBB.A(14075), System.IO.FileMode.Open);
            }
            catch(System.Exception)
            {
                return;
            }

            System.IO.TextReader reader = new System.IO.StreamReader(fileStream);
            // Splitting on '\n' leaves a trailing '\r' on lines from files with CRLF line endings.
            // The Trim below removes it along with surrounding spaces.
            string[] configLines = reader.ReadToEnd().Split('\n');
            reader.Close();

            foreach(string rawLine in configLines)
            {
                string line = rawLine.Trim();
                // A line that starts with any of these three prefixes is skipped whole.
                if(line.StartsWith(FBB.A(14116)) ||
                   line.StartsWith(FBB.A(14119)) ||
                   line.StartsWith(FBB.A(14124)))
                {
                    continue;
                }

                if(line.Contains(FBB.A(4014)))
                {
                    // Only the text before the first '=' and between the first and second '=' is
                    // used, so a value that itself contains '=' is cut off there. For example, a
                    // line such as ux = 12 that passes the marker check gives the field name ux
                    // and the text 12.
                    string[] parts = line.Split('=');
                    string fieldName = parts[0].Trim();
                    string fieldValue = parts[1].Trim();
                    // The name must match a public static field exactly, or the line is skipped.
                    System.Reflection.FieldInfo fieldInfo = type.GetField(fieldName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                    if(fieldInfo != null)
                    {
                        object value = null;
                        System.Type fieldType = fieldInfo.FieldType;
                        // bool.Parse and int.Parse throw FormatException on malformed text. The
                        // exception leaves avs, so lines after it are never applied, while fields
                        // set on earlier lines keep their new values. Fields of any other type are
                        // skipped.
                        if(fieldType == typeof(bool))
                        {
                            value = bool.Parse(fieldValue);
                        }
                        else if(fieldType == typeof(int))
                        {
                            value = int.Parse(fieldValue);
                        }
                        else if(fieldType == typeof(string))
                        {
                            value = fieldValue;
                        }
                        else
                        {
                            continue;
                        }

                        fieldInfo.SetValue(null, value);
                    }
                }
            }
        }
    }
}
