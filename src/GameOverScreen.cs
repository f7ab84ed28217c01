/*
 * Builds a game-over screen as a tree of elements and a ControllerImpl that outside code uses to
 * feed it data and react to its buttons. Each element's NC sets its own look and layout, then
 * creates, initializes and attaches its children, so calling NC on GameOverScreenMain builds the
 * whole tree. The controller passes values to kc under string names, toggles sheet children, and
 * has MainContent and LastUnlockedGate recompute a vertical layout offset from their visibility
 * flags. Each button hides the panel and passes a vuFlow method as the Hide callback. SetVUFlow
 * must therefore run before any click, Finish or MinigameHintWasTriggered.
 */
using System;
using System.Collections.Generic;

using A;

public sealed class GameOverScreen: FG
{
private GameOverScreen(PH page, FG.DG settings): base(page, settings)
        {
        }

/// <summary>
/// Passes the new controller to QE before QC runs, so QC already sees the controller and its built
/// element tree.
/// </summary>
public static GameOverScreen Create(PH page, FG.DG settings)
        {
            GameOverScreen screen = new GameOverScreen(page, settings);
            screen.QE(ControllerImpl.Create(screen, page));
            screen.QC();
            return screen;
        }

public static ControllerImpl CreateController(FG owner, QH dataLinkGroup)
        {
            // Builds a separate ControllerImpl and element tree for the given owner without making
            // a screen. Create uses the same path with the screen as owner.
            return ControllerImpl.Create(owner, dataLinkGroup);
        }

public ControllerImpl Controller
        {
            // The cast throws InvalidCastException if jp holds anything other than a
            // ControllerImpl.
            get { return (ControllerImpl)jp; }
        }

/// <summary>
/// Links the screen's elements to outside game logic. Setters pass values to kc and change
/// visibility. Button handlers and the Tracker callbacks report back through vuFlow.
/// </summary>
public sealed class ControllerImpl : GG
{

public ZV vuFlow;

/// <summary>
/// Guards GoalUnlocked so that only one request is sent at a time. It is set there and cleared only
/// in Finish.
/// </summary>
private bool IsTouchEvent = false;
private String latestUnlockedGoal;

/// <summary>
/// Text tints for the next button, picked by SetSkipBtnLock. The enable tint is used when the
/// button is not locked.
/// </summary>
private QD currentDefaultTintEnable = new QD(0.46f, 0f, 0f, 1f);
private QD currentDefaultTintDisable = new QD(0.46f, 0.1f, 0f, 1f);

public GameOverScreenMain main
        {
            get;
            private set;
        }



private ControllerImpl(String id, long versionCode): base(id, versionCode)
            {
                // Sets main from the base before Create swaps in a freshly built
                // GameOverScreenMain through AddMain.
                this.main = (GameOverScreenMain)base.A();
            }

public static ControllerImpl Create(FG owner, QH dataLinkGroup)
        {
            ControllerImpl cip = new ControllerImpl("gameOverScreen", 1323689049000L);
            // The main tree is built by NC with the data link group before AddMain registers it.
            // Every element is constructed with cip, so child elements can cast
            // interfacePageContent back to ControllerImpl.
            BG main = new GameOverScreenMain(cip);
            main.NC(dataLinkGroup);
            
            cip.AddMain(main);
            return cip;
        }


public void AddMain(BG newMain)
        {
            base.A(newMain);
            // The cast throws if newMain is a BG that is not a GameOverScreenMain, since main and
            // all sheet access depend on that type.
            this.main = (GameOverScreenMain) newMain;
        }

public void SetVUFlow(ZV vuFlow)
        {
            // Must be called before any button handler, Finish or MinigameHintWasTriggered runs.
            // Each of those reads vuFlow without a null check and would throw on null.
            this.vuFlow = vuFlow;
        }

public void SetAchievedGoalData(List<bool> achievedGoalData)
            {
                // The name "achievedGoalData" is the same string CompletionStars gives its star
                // list, which ties this list of flags to the stars shown.
                this.kc.A("achievedGoalData", achievedGoalData);
            }

public void SetAchievedGoalDataShown(List<bool> achievedGoalDataShown)
            {
                this.kc.A(FBB.A(8990), achievedGoalDataShown);
                // Besides passing the list to kc, it also hands the same list straight to the
                // nextGoal element.
                this.main.gameOverScreen.sheet.nextGoal.QE(achievedGoalDataShown);
            }

public void SetLatestUnlockedGate(String newName)
            {
                kc.A("lastUnlockedGate", newName);
                // Only the empty string hides the icon. A null name compares unequal to
                // String.Empty and so counts as visible.
                bool visible = newName != String.Empty;
                main.gameOverScreen.sheet.lastUnlockedGate.teleportIcon.visible = visible;

                // The same flag is passed as the hidden value. A non-empty name marks the record
                // score as hidden, and MainContent drops its 35 from the offset.
                main.gameOverScreen.sheet.mainContent.SetRecordScoreHidden(visible);
                main.gameOverScreen.sheet.nextGoal.QE(visible);
                main.gameOverScreen.sheet.sendScore.QE(visible);
            }

public void SetGateDataVisibility(bool visible)
{
	// Passes visible as the hidden flag to both offset setters. SetGateDataVisibility(true) gives
	// nextGoalVisible false and a gate offset of 130. false gives 130 + -35 = 95.
	main.gameOverScreen.sheet.sendScore.visible = visible;

	main.gameOverScreen.sheet.mainContent.SetCoveredDistanceHidden(visible);
	main.gameOverScreen.sheet.nextGoal.RE(visible);
	main.gameOverScreen.sheet.lastUnlockedGate.SetNextGoalHidden(visible);
}

public void MinigameHintWasTriggered() {
	// Throws NullReferenceException if SetVUFlow has not been called.
	vuFlow.D();
}

public void SetGoalDataVisibility(bool visible)
{
	// Here visible is passed as the hidden flag, so showing goal data marks the completion stars
	// as hidden. With record score also visible, MainContent's offset goes from -50 to -85.
	main.gameOverScreen.sheet.nextGoal.visible = visible;

	main.gameOverScreen.sheet.mainContent.SetCompletionStarsHidden(visible);
	main.gameOverScreen.sheet.sendScore.RE(visible);
	main.gameOverScreen.sheet.lastUnlockedGate.SetLatestUnlockedGateHidden(visible);
}

public void SetSkipBtnLock(bool isLocked)
		{
			// ImageUnlock carries the click handlers that run vuFlow.C and starts hidden. Calling
			// this with false is what shows it and hides imageLocked.
			NextButton nextButton = main.gameOverScreen.sheet.buttonBar.nextButton;
			nextButton.imageLocked.visible = isLocked;
			nextButton.textNextButton.color = (!isLocked) ? currentDefaultTintEnable : currentDefaultTintDisable;
			nextButton.imageUnlock.visible = !isLocked;
		}

public void SetCurrentGoal(String goal)
		{
			kc.A("currentGoal", goal);
		}

public void LatestUnlockedGateChange(String newName)
        {
            // Keeps the raw name, even when null or empty, in the field that GoalUnlocked later
            // passes on. Only the value given to kc falls back.
            this.latestUnlockedGoal = newName;

            // A null or empty name falls back to the value stored under "lastUnlockedGate", so
            // "displayedGoal" keeps showing the previous goal instead of going blank.
            String newNameToSet = newName == null || newName.Length == 0 ? (String)kc.A("lastUnlockedGate") : newName;
            kc.A(FBB.A(13812), newNameToSet);
        }

/// <summary>
/// Starts a request only on the first call. Later calls do nothing until Finish clears
/// IsTouchEvent. The argument is not read: the request uses the field set by the last
/// LatestUnlockedGateChange or Finish call.
/// </summary>
public void GoalUnlocked(String latestUnlockedGoal) {

            if (!this.IsTouchEvent) {
                this.IsTouchEvent = true;

                // A fresh Tracker per request routes its A and B callbacks back into this
                // controller.
                UC tracker = new Tracker(this);
                VC transaction = Services.A<VC>();
                // The third argument is read from kc under "lastUnlockedGate" and cast to String.
                // The cast throws if a non-string value was stored there.
                transaction.EB(tracker, this.latestUnlockedGoal, (String) kc.A("lastUnlockedGate"));
            }
		  
        }

public void Finish(String latestUnlockedGoal)
        {
            // Clearing the guard here lets a later GoalUnlocked start a new request. It happens
            // before vuFlow.E runs, so a re-entrant call from E is not blocked.
            this.IsTouchEvent = false;
            this.latestUnlockedGoal = latestUnlockedGoal;
            vuFlow.E(latestUnlockedGoal);
        }

public void ShowScreen()
		{
			// Passes no callback, so nothing runs after the appear animation. Compare the buttons,
			// which pass vuFlow methods to Hide.
			main.gameOverScreen.Show(null);
		}

public void HideScreen()
		{
			main.gameOverScreen.Hide(null);
		}


    /// <summary>
    /// Adapter passed to VC.EB. A forwards a name to LatestUnlockedGateChange, and B ends the
    /// request through Finish.
    /// </summary>
    private sealed class Tracker: UC
{
private ControllerImpl tc;
public Tracker(ControllerImpl ciRef) {
			tc = ciRef;
		}

public void A(String trackedGoalName)
		{
			tc.LatestUnlockedGateChange(trackedGoalName);
		}

public void B(String trackedGoalName)
		{
			tc.Finish(trackedGoalName);
		}
}

}
}

public sealed class GameOverScreenMain: BG {
public GameOverScreenMain(GG controller): base(controller) {
}
public GameOverScreenMain() {
}
public GameOverScreenPanel gameOverScreen {
    get;
    private set;
}
/// <summary>
/// Root element with id 1. It fills its parent with zero offsets and holds only the
/// GameOverScreenPanel.
/// </summary>
public override BG NC(QH dataLinkGroup) {
    id=1;
    name = @"mainContent";
    visible = true;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = AI.ob;
    this.QE = new UH(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
    this.HC(new PG());
    
                // Each child is built in the same order: construct with interfacePageContent, run
                // NC, then add to GC(). NC must run before the add so the child is fully set up
                // when attached.
                gameOverScreen = new GameOverScreenPanel(interfacePageContent);
                gameOverScreen.NC(dataLinkGroup);
                this.GC().A(gameOverScreen);
                this.QE<WF>(new WF(@"end"));
    return this;
}
}
public sealed class GameOverScreenPanel: BG {
public GameOverScreenPanel(GG controller): base(controller) {
}
public GameOverScreenPanel() {
}
public Sheet sheet {
    get;
    private set;
}
public WH apperance {
    get;
    private set;
}
public WH disapperance {
    get;
    private set;
}
public override BG NC(QH dataLinkGroup) {
    id=2;
    name = @"gameOverScreen";
    visible = true;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = AI.ob;
    this.QE = new UH(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
    this.HC(new PG());
    
                sheet = new Sheet(interfacePageContent);
                sheet.NC(dataLinkGroup);
                this.GC().A(sheet);
                // Both transitions last 0.3 and differ in the bool and the sign of the wipe
                // offset: 1f for appearing, -1f for disappearing.
                apperance = new WH(0.3f, true, new WipeOffset(1f, 0f, 0, 0));
                this.RE(apperance);
                disapperance = new WH(0.3f, false, new WipeOffset(-1f, 0f, 0, 0));
                this.RE(disapperance);
                // OnEnd is registered under "end" before the "end" WF is passed to QE at the end
                // of NC. OnEnd passes apperance to QE without a callback.
                this.CB<WF>(@"end", new EventHandler<WF>(this.OnEnd));
                this.QE<WF>(new WF(@"end"));
    return this;
}
public void OnEnd(Object sender, WF evtArgs) {
                this.QE(apperance);
}
public void Show(Action onFinished) {
			// Callers such as the buttons pass a vuFlow method as onFinished. ShowScreen passes
			// null.
			this.QE(apperance, onFinished);
		}
    
public void Hide(Action onFinished) {
				this.QE(disapperance, onFinished);
			}
}
public sealed class Sheet: BG {
public Sheet(GG controller): base(controller) {
}
public Sheet() {
}
public MainContent mainContent {
    get;
    private set;
}
public AP nextGoal {
    get;
    private set;
}
public LastUnlockedGate lastUnlockedGate {
    get;
    private set;
}
public ButtonBar buttonBar {
    get;
    private set;
}
public EP sendScore {
    get;
    private set;
}
public override BG NC(QH dataLinkGroup) {
    id=3;
    name = @"sheet";
    visible = true;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = new GI(@"bg", new AE(new D(0f, 0f),new D(1f, 1f)));
    // The sheet is laid out through SH with its own image, unlike the UH layouts of the plain
    // containers above it.
    this.QE = new SH(elementVisual, new TH(0.5f, 0.59f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
    this.HC(new PG());
    
                // Children are attached in this order: mainContent, nextGoal, lastUnlockedGate,
                // buttonBar, sendScore. The controller reaches each through these properties.
                mainContent = new MainContent(interfacePageContent);
                mainContent.NC(dataLinkGroup);
                this.GC().A(mainContent);
                nextGoal=new AP(interfacePageContent);
                nextGoal.NC(dataLinkGroup);
                this.GC().A(nextGoal);
                lastUnlockedGate = new LastUnlockedGate(interfacePageContent);
                lastUnlockedGate.NC(dataLinkGroup);
                this.GC().A(lastUnlockedGate);
                buttonBar = new ButtonBar(interfacePageContent);
                buttonBar.NC(dataLinkGroup);
                this.GC().A(buttonBar);
                sendScore = new EP(interfacePageContent);
                sendScore.NC(dataLinkGroup);
                this.GC().A(sendScore);

                this.QE<WF>(new WF(@"end"));
    return this;
}

}
public sealed class ButtonBar: BG {
public ButtonBar(GG controller): base(controller) {
}
public ButtonBar() {
}
public BackButton menuButton {
    get;
    private set;
}
public RetryButton retryButton {
    get;
    private set;
}
public NextButton nextButton {
    get;
    private set;
}
public override BG NC(QH dataLinkGroup) {
    id=25;
    name = @"buttonBar";
    visible = true;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = AI.ob;
    // The layout's second offset of -20 and the fourth scale value of 2f differ from the full-fill
    // layout the other containers use.
    this.QE = new UH(new float[]{0f, 0f, 1f, 2f}, new float[]{0f, -20f, 0f, 0f});
    this.HC(new PG());
    
                menuButton = new BackButton(interfacePageContent);
                menuButton.NC(dataLinkGroup);
                this.GC().A(menuButton);
                retryButton=new RetryButton(interfacePageContent);
                retryButton.NC(dataLinkGroup);
                this.GC().A(retryButton);
                nextButton = new NextButton(interfacePageContent);
                nextButton.NC(dataLinkGroup);
                this.GC().A(nextButton);

                this.QE<WF>(new WF(@"end"));
    return this;
}

}
public sealed class BackButton: BG {
public BackButton(GG controller): base(controller) {
}
public BackButton() {
}
public override BG NC(QH dataLinkGroup) {
    id=26;
    name = @"backButton";
    visible = true;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = new GI(@"special_button_box", new AE(new D(0f, 0f),new D(1f, 1f)));
    this.QE = new SH(elementVisual, new TH(0.06f, 0.5f, 0, 0), new TH(0f, 1f, 0, 0));
    this.HC(new PG());
    
                // The label is built inline by CreateLabel and is not run through NC, so it gets
                // no "end" WF of its own.
                this.GC().A(this.CreateLabel(dataLinkGroup));
                // Two handlers listen for the click event. One starts the exit to the menu and the
                // other hides the "canvas" overlay, so both run on the same click.
                this.CB<NH>(FBB.A(6043), new EventHandler<NH>(this.OnCompleted));
                // Key events also return to the menu, but only when mx is 0. Other values are
                // ignored.
                this.CB<KeyEvent>(FBB.A(6022), new EventHandler<KeyEvent>(this.OnUnlockComplete));
                this.CB<NH>(FBB.A(6043), new EventHandler<NH>(this.HideCanvas));
                this.QE<WF>(new WF(@"end"));
    return this;
}
private BG CreateLabel(QH dataLinkGroup) {
                BG label= new BG(interfacePageContent);
                label.id=27;
	            label.name=string.Empty;
	            label.visible=true;
	            label.clipChildren=false;
	            label.color = new QD(118/255f, 21/255f, 0, 1);
                // Label text comes from the "text" source, centred both ways, in Proxima Nova Rg
                // at size 20.
                label.elementVisual = new DI(@"text", new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.VCENTER), @"Proxima Nova Rg", 20, null);
                label.QE = new UH(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
		return label;
				}
private GameOverScreen.ControllerImpl Controller() {
					// The cast holds only because every element in this tree is constructed with
					// the ControllerImpl from ControllerImpl.Create. Reusing the button under
					// another controller would throw here.
					return (GameOverScreen.ControllerImpl) interfacePageContent;
				}
public void OnCompleted(Object sender, NH evtArgs) {
					this.ReturnToMenu();
				}
	
public void OnUnlockComplete(Object sender, KeyEvent evtArgs) {
					if (evtArgs.mx == 0) {
						this.ReturnToMenu();
					}
				}
	
		public void HideCanvas(Object sender, NH evtArgs)
		{
			YE miniGameOverlay = Services.A<YE>();
			// Looks up the overlay service on every click and calls A(false) on its "canvas"
			// element.
			miniGameOverlay.ZB(@"canvas").A(false);
		}

private void ReturnToMenu() {
					// Binds vuFlow.B at click time, so vuFlow must already be set. B is handed to
					// Hide, and Hide passes it on with disapperance.
					Action menu = this.Controller().vuFlow.B;
					this.Controller().main.gameOverScreen.Hide(menu);
				}
}
public sealed class NextButton: BG {
public NextButton(GG controller): base(controller) {
}
public NextButton() {
}
public ImageLocked imageLocked {
    get;
    private set;
}
public ImageUnlock imageUnlock {
    get;
    private set;
}
public TextNextButton textNextButton {
    get;
    private set;
}
public override BG NC(QH dataLinkGroup) {
    id=30;
    name = @"nextButton";
    visible = true;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = AI.ob;
    // Unlike the other two buttons, placement comes from a UH layout with scales starting at 0.6
    // and -0.06, not an SH anchored to an image.
    this.QE = new UH(new float[]{0.6f, -0.06f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
    this.HC(new PG());
    
                // The locked and unlocked images share the same image and centre anchoring, so
                // SetSkipBtnLock swaps between them in place. The text is added last.
                imageLocked = new ImageLocked(interfacePageContent);
                imageLocked.NC(dataLinkGroup);
                this.GC().A(imageLocked);
                imageUnlock = new ImageUnlock(interfacePageContent);
                imageUnlock.NC(dataLinkGroup);
                this.GC().A(imageUnlock);
                textNextButton = new TextNextButton(interfacePageContent);
                textNextButton.NC(dataLinkGroup);
                this.GC().A(textNextButton);

                this.QE<WF>(new WF(@"end"));
    return this;
}

}
public sealed class ImageLocked: BG {
public ImageLocked(GG controller): base(controller) {
}
public ImageLocked() {
}
public override BG NC(QH dataLinkGroup) {
    id=31;
    name = @"imageLocked";
    visible = true;
    clipChildren = false;
    // The locked image is tinted with a muted colour rather than white.
    color = new QD(171/255f, 142/255f, 133/255f, 1);
    elementVisual = new GI(@"special_button_box", new AE(new D(0f, 0f),new D(1f, 1f)));
    this.QE = new SH(elementVisual, new TH(0.5f, 0.5f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
    this.QE<WF>(new WF(@"end"));
    return this;
}
}
public sealed class ImageUnlock: BG {
public ImageUnlock(GG controller): base(controller) {
}
public ImageUnlock() {
}
public override BG NC(QH dataLinkGroup) {
    id=32;
    name = @"imageUnlock";
    // Starts hidden, so the skip handlers below cannot be reached through this image until
    // SetSkipBtnLock(false) shows it.
    visible = false;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = new GI(@"special_button_box", new AE(new D(0f, 0f),new D(1f, 1f)));
    this.QE = new SH(elementVisual, new TH(0.5f, 0.5f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
    this.CB<NH>(FBB.A(6043), new EventHandler<NH>(this.OnCompleted));
                this.CB<NH>(FBB.A(6043), new EventHandler<NH>(this.HideCanvas));
    this.QE<WF>(new WF(@"end"));
    return this;
}
private GameOverScreen.ControllerImpl Controller() {
					return (GameOverScreen.ControllerImpl) interfacePageContent;
				}
public void OnCompleted(Object sender, NH evtArgs) {
					// Hides the panel with vuFlow.C as the callback. The other buttons do the same
					// with vuFlow.B and vuFlow.A.
					Action skip = this.Controller().vuFlow.C;
					this.Controller().main.gameOverScreen.Hide(skip);
				}
	
		public void HideCanvas(Object sender, NH evtArgs)
		{
			YE miniGameOverlay = Services.A<YE>();
			miniGameOverlay.ZB(@"canvas").A(false);
		}
}
public sealed class TextNextButton: BG {
public TextNextButton(GG controller): base(controller) {
}
public TextNextButton() {
}
public override BG NC(QH dataLinkGroup) {
    id=33;
    name = @"textNextButton";
    visible = true;
    clipChildren = false;
    color = new QD(117/255f, 25/255f, 0, 1);
    elementVisual = new DI(@"text", new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.VCENTER), @"Proxima Nova Rg", 20, null);
    this.QE = new UH(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
    this.QE<WF>(new WF(@"end"));
    return this;
}
}
public sealed class RetryButton: BG {
public RetryButton(GG controller): base(controller) {
}
public RetryButton() {
}
public override BG NC(QH dataLinkGroup) {
    id=28;
    name = @"retryButton";
    visible = true;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = new GI(@"special_button_box", new AE(new D(0f, 0f),new D(1f, 1f)));
    // Anchored at 0.5 horizontally, between the back button at 0.06 and the next button, which
    // starts at 0.6.
    this.QE = new SH(elementVisual, new TH(0.5f, 0.5f, 0, 0), new TH(0.5f, 1f, 0, 0));
    this.HC(new PG());
    
                this.GC().A(this.CreateLabel(dataLinkGroup));
                this.CB<NH>(FBB.A(6043), new EventHandler<NH>(this.OnCompleted));
                this.CB<NH>(FBB.A(6043), new EventHandler<NH>(this.HideCanvas));
                this.QE<WF>(new WF(@"end"));
    return this;
}
private BG CreateLabel(QH dataLinkGroup) {
                BG label= new BG(interfacePageContent);
                // Unlike BackButton's label, this one gets no name set.
                label.id=29;
	            label.visible=true;
	            label.clipChildren=false;
	            label.color = new QD(118/255f, 21/255f, 0, 1);
                label.elementVisual = new DI(@"text", new BI(BI.HorizontalAlign.HCENTER, BI.VerticalAlign.VCENTER), @"Proxima Nova Rg", 20, null);
                label.QE = new UH(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
		return label;
				}
private GameOverScreen.ControllerImpl Controller() {
					return (GameOverScreen.ControllerImpl) interfacePageContent;
				}
public void OnCompleted(Object sender, NH evtArgs) {
					// Binds vuFlow.A when clicked. Like the other buttons, the panel hides first
					// and A is passed on as Hide's callback.
					Action retry= this.Controller().vuFlow.A;
					this.Controller().main.gameOverScreen.Hide(retry);
				}
	
		public void HideCanvas(Object sender, NH evtArgs)
		{
			YE miniGameOverlay = Services.A<YE>();
			miniGameOverlay.ZB(@"canvas").A(false);
		}
}
public sealed class LastUnlockedGate: BG {
private bool latestUnlockedGateVisible;
private bool nextGoalVisible;
/// <summary>
/// The 130 matches the second offset in NC's UH layout. The -35 is added on top when the next goal
/// is visible.
/// </summary>
private int latestUnlockedGateHidingOffset = 130;
private int latestUnlockedGateShowingOffset = -35;
public LastUnlockedGate(GG controller): base(controller) {
}
public LastUnlockedGate() {
}
public LastUnlockedGateIcon teleportIcon {
    get;
    private set;
}
public LastUnlockedGateText lastUnlockedGateText {
    get;
    private set;
}
public override BG NC(QH dataLinkGroup) {
    id=22;
    name = @"lastUnlockedGate";
    visible = true;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = AI.ob;
    this.QE = new UH(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 130f, 0f, 0f});
    this.HC(new PG());
    
                teleportIcon = new LastUnlockedGateIcon(interfacePageContent);
                teleportIcon.NC(dataLinkGroup);
                this.GC().A(teleportIcon);
                lastUnlockedGateText=new LastUnlockedGateText(interfacePageContent);
                lastUnlockedGateText.NC(dataLinkGroup);
                this.GC().A(lastUnlockedGateText);

                this.QE<WF>(new WF(@"end"));
    return this;
}
public void SetNextGoalHidden(bool hidden) {
            nextGoalVisible = !hidden;
            UpdateOffset();
        }
		public void SetLatestUnlockedGateHidden(bool hidden) {
			latestUnlockedGateVisible = !hidden;
			UpdateOffset();
		}
		/// <summary>
		/// Writes np[1] of the UH assigned in NC, so the cast holds as long as NC's layout type is
		/// unchanged. Example: nextGoalVisible true gives 130 + -35 = 95, otherwise 130.
		/// </summary>
		private void UpdateOffset() {
			BG element = this;
			UH layout = (UH) element.QE;
			int offset = latestUnlockedGateHidingOffset;
			if(nextGoalVisible) {
				offset += latestUnlockedGateShowingOffset;
			}
			layout.np[1] = offset; 
		}
}
public sealed class LastUnlockedGateText: BG {
public LastUnlockedGateText(GG controller): base(controller) {
}
public LastUnlockedGateText() {
}
public override BG NC(QH dataLinkGroup) {
    id=24;
    name = @"lastUnlockedGateText";
    visible = true;
    clipChildren = false;
    color = new QD(207/255f, 49/255f, 232/255f, 1);
    // Text comes from the "lastUnlockedGate" source. That is the same name SetLatestUnlockedGate
    // passes to kc.
    elementVisual = new DI(@"lastUnlockedGate", new BI(BI.HorizontalAlign.LEFT, BI.VerticalAlign.VCENTER), @"Proxima Nova Rg", 25, null);
    this.QE = new UH(new float[]{0.17f, 0f, 1f, 1f}, new float[]{6f, 0f, 0f, 0f});
    this.QE<WF>(new WF(@"end"));
    return this;
}
}
public sealed class LastUnlockedGateIcon: BG {
public LastUnlockedGateIcon(GG controller): base(controller) {
}
public LastUnlockedGateIcon() {
}
public override BG NC(QH dataLinkGroup) {
    id=23;
    name = @"teleportIcon";
    visible = true;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = new GI(@"special_teleport", new AE(new D(0f, 0f),new D(1f, 1f)));
    // The icon's second anchor carries an extra 172, which sets it apart from the other centred
    // images.
    this.QE = new SH(elementVisual, new TH(0.5f, 0.5f, 0, 0), new TH(0.5f, 0.5f, 172, 0));
    this.QE<WF>(new WF(@"end"));
    return this;
}
}
public sealed class MainContent: BG {
private bool completionStarsVisible;
private bool coveredDistanceVisible;
private bool recordScoreVisible;
/// <summary>
/// Starts as -120, the same value NC gives as the second layout offset. Each visible section below
/// adds 35.
/// </summary>
private int coveredDistanceHidingOffset = -120; 
private int recordScoreShowingOffset = 35;
private int completionStarsShowingOffset = 35;
public MainContent(GG controller): base(controller) {
}
public MainContent() {
}
public BackgroundPanel background {
    get;
    private set;
}
public WO birdy {
    get;
    private set;
}
public override BG NC(QH dataLinkGroup) {
    id=4;
    name = @"mainContent";
    visible = true;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = AI.ob;
    // The second offset of -120 is the state with neither record score nor completion stars
    // visible, the same value UpdateOffset computes for that case.
    this.QE = new UH(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, -120f, 0f, 0f});
    this.HC(new PG());
    
                background = new BackgroundPanel(interfacePageContent);
                background.NC(dataLinkGroup);
                this.GC().A(background);
                birdy=new WO(interfacePageContent);
                birdy.NC(dataLinkGroup);
                this.GC().A(birdy);

                this.QE<WF>(new WF(@"end"));
    return this;
}
public void SetRecordScoreHidden(bool hidden) {
			recordScoreVisible = !hidden;
			UpdateOffset();
		}
		public void SetCoveredDistanceHidden(bool hidden) {
			coveredDistanceVisible = !hidden;
			UpdateOffset();
		}
		public void SetCompletionStarsHidden(bool hidden) {
			completionStarsVisible = !hidden;
			UpdateOffset();
		}
		/// <summary>
		/// Sums the base offset and one 35 per visible section: -120 with none, -85 with one, -50
		/// with both. The result goes into np[1] of the UH from NC.
		/// </summary>
		private void UpdateOffset() {
			BG element = this;
			UH layout = (UH) element.QE;
			int offset = coveredDistanceHidingOffset;
			if(recordScoreVisible) offset += recordScoreShowingOffset;
			if(completionStarsVisible) offset += completionStarsShowingOffset;
			layout.np[1] = offset; 
		}
}
public sealed class BackgroundPanel: BG {
public BackgroundPanel(GG controller): base(controller) {
}
public BackgroundPanel() {
}
public SO coveredDistance {
    get;
    private set;
}
public CompletionStars completionStars {
    get;
    private set;
}
public TO recordScore {
    get;
    private set;
}
public override BG NC(QH dataLinkGroup) {
    id=5;
    name = "backgroundPanel";
    visible = true;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = new GI(@"panel_box", new AE(new D(0f, 0f),new D(1f, 1f)));
    this.QE = new SH(elementVisual, new TH(0.57f, 0.5f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
    this.HC(new PG());
    
                // Covered distance, completion stars and record score are children of the panel
                // image, not of MainContent, so the offset moves all three together.
                coveredDistance = new SO(interfacePageContent);
                coveredDistance.NC(dataLinkGroup);
                this.GC().A(coveredDistance);

                completionStars = new CompletionStars(interfacePageContent);
                completionStars.NC(dataLinkGroup);
                this.GC().A(completionStars);
                recordScore = new TO(interfacePageContent);
                recordScore.NC(dataLinkGroup);
                this.GC().A(recordScore);

                this.QE<WF>(new WF(@"end"));
    return this;
}

}
public sealed class CompletionStars: BG {
public CompletionStars(GG controller): base(controller) {
}
public CompletionStars() {
}
public Star stars {
    get;
    private set;
}
public override BG NC(QH dataLinkGroup) {
    id=7;
    name = @"completionStars";
    visible = true;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = AI.ob;
    this.QE = new UH(new float[]{0.14f, -0.05f, 0.86f, 0f}, new float[]{50f, 80f, -60f, 77f});
     // One Star is built and run through NC as the template. NG gets it together with the
     // "achievedGoalData" name that SetAchievedGoalData uses, and M is called on the list only
     // after HC attaches it.
     NG starList = new NG(new Star(interfacePageContent).NC(dataLinkGroup), @"achievedGoalData", ListLayout.lf, 0);
            this.HC(starList);
                starList.M(dataLinkGroup);
                this.QE<WF>(new WF(@"end"));
    return this;
}

}
public sealed class Star: BG {
public Star(GG controller): base(controller) {
}
public Star() {
}
public StarEmpty starEmpty {
    get;
    private set;
}
public StarFull starFull {
    get;
    private set;
}
public override BG NC(QH dataLinkGroup) {
    id=8;
    name = @"starImage";
    visible = true;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = AI.ob;
    this.QE = new UH(new float[]{0f, 0f, 1f, 1f}, new float[]{0f, 0f, 0f, 0f});
    this.HC(new PG());
    
                starEmpty = new StarEmpty(interfacePageContent);
        starEmpty.NC(dataLinkGroup);
                this.GC().A(starEmpty);

                starFull=new StarFull(interfacePageContent);
                starFull.NC(dataLinkGroup);
                this.GC().A(starFull);

                // OnUpdate is registered under the name FBB.A(5789) returns. Until it first runs,
                // the star shows its empty image, since StarFull starts hidden.
                this.CB<WF>(FBB.A(5789), new EventHandler<WF>(this.OnUpdate));
                this.QE<WF>(new WF(@"end"));
    return this;
}
public void OnUpdate(Object sender, WF evtArgs) {
            // IC() must return a boxed bool. A null throws NullReferenceException and any other
            // type throws InvalidCastException on unboxing. For true, starFull shows and starEmpty
            // hides, so exactly one image is visible.
            starEmpty.visible = !(bool)this.IC();
            starFull.visible = (bool)this.IC();
        }
}
public sealed class StarEmpty: BG {
public StarEmpty(GG controller): base(controller) {
}
public StarEmpty() {
}
public override BG NC(QH dataLinkGroup) {
    id=9;
    name = @"starWhite";
    visible = true;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    // The empty star and the full star use the same centred SH anchoring, so switching between
    // them keeps the star in place.
    elementVisual = new GI(@"panel_star_ghost", new AE(new D(0f, 0f),new D(1f, 1f)));
    this.QE = new SH(elementVisual, new TH(0.5f, 0.5f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
    this.QE<WF>(new WF(@"end"));
    return this;
}
}
public sealed class StarFull: BG {
public StarFull(GG controller): base(controller) {
}
public StarFull() {
}
public override BG NC(QH dataLinkGroup) {
    id=10;
    name = @"starFull";
    // Hidden at build time. Only Star.OnUpdate makes it visible, when the flag is true.
    visible = false;
    clipChildren = false;
    color = new QD(1f, 1f, 1f, 1f);
    elementVisual = new GI(@"panel_star_active", new AE(new D(0f, 0f),new D(1f, 1f)));
    this.QE = new SH(elementVisual, new TH(0.5f, 0.5f, 0, 0), new TH(0.5f, 0.5f, 0, 0));
    this.QE<WF>(new WF(@"end"));
    return this;
}
}
