/*
 * Unity entry component: Start sets orientation and debug hooks, creates the logger, then builds
 * the app, its services and the page navigator. Services.A<T>(value) registers singletons by
 * interface type, and later code fetches them with Services.A<T>(). The order matters: logging
 * precedes every other step, setup.A() precedes InitialiseServices, and the navigator is created
 * only after all services exist. Each frame Update advances the navigator and then the worker
 * queue; an exception during setup or rendering goes to ErrorHandler, which reports it and quits.
 */
using System;
using System.IO;
using System.Linq;
using A;
using UnityEngine;

/// <summary>
/// This is the main script in Unity project
///
/// The game runs in a loop, where Update() is called each frame.
/// </summary>
public sealed class Main : MonoBehaviour {
    /// <summary>
    /// Never read; changing it has no effect.
    /// </summary>
    const bool ask = false;

    /// <summary>
    /// Assigned from setup.A() and then wrapped by AppState in InitialiseServices.
    /// </summary>
    QF app;
    PageNavigator executor;
    /// <summary>
    /// Set only on Android or iPhone; otherwise it stays null and onMessageFromSystem just logs.
    /// </summary>
    IAB systemToAppAdapter;
    BD logger;
    SettingsLog unityLog;
    static readonly ScreenSize defaultDimensioning = new ScreenSize(960, 640);

    void Start() {
        Screen.sleepTimeout = 0;
        // Only the two landscape orientations are allowed while AutoRotation is on.
        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToLandscapeRight = true;
        Screen.autorotateToPortrait = false;
        Screen.autorotateToPortraitUpsideDown = false;
        Screen.orientation = ScreenOrientation.AutoRotation;
        // Debug builds only: keep running in background, enable debug hooks and the design tool
        // link, and attach a SettingsLog component.
        if (Debug.isDebugBuild) {
            Application.runInBackground = true;

            WP.avs();
            DebugHooks.A(WP.A());

            DesignToolLink.SE();

            unityLog = gameObject.AddComponent<SettingsLog>();
            unityLog.A(typeof(WP));
        }

        // Must run before any logger call, because logger is assigned inside it.
        InitialiseLogging();

        logger.B("application start");

        logger.B("known display dpi = ");

        InitialiseApp();
    }

    void InitialiseLogging() {
        logger = LogFactory.A(typeof(Main));
        string logFilePath = Application.persistentDataPath + "/hAppyNation.log";

        var logTo = new FileInfo(logFilePath);
        // Registers a file appender that writes to the path logged below.
        LogFactory.A(new FileAppender(logTo));

        logger.A("game persist data path: " + logFilePath);
    }

    void InitialiseApp() {
        logger.B("initialising...");

        try {
            // The services object is registered first so Update can fetch it with Services.A<WorkerQueue>() every
            // frame; both worker objects are registered and also queued on it.
            var services = new WorkerQueue();
            Services.A<WorkerQueue>(services);
            var keepAliveThread = new KeepAliveThread();
            Services.A<KeepAliveThread>(keepAliveThread);
            services.QE(keepAliveThread);

            var eventThread = new EventThread();
            Services.A<EventThread>(eventThread);
            services.QE(eventThread);

            WI.A();

            var deviceDimensioning = new ScreenSize(Screen.width, Screen.height);

            string configuration;
            // A non-null WP.E overrides the configuration that ConfigurationProvider would supply.
            if (WP.E != null)
                configuration = WP.E;
            else {
                var provider = new ConfigurationProvider();
                configuration = provider.A();
            }
            logger.B("pooper probability = " + deviceDimensioning.B);

            // Below 480 selects scale 1 and the low-resolution textures; for example B = 320 gives
            // 1 and Textures/textures_low, while 480 or 640 gives 2 and Textures/textures.
            float scaleFactor = deviceDimensioning.B < 480 ? 1 : 2;
            global::A.Scaling.bw = scaleFactor;

            var assetPath = deviceDimensioning.B < 480 ? "Textures/textures_low" : "Textures/textures";
            logger.B("loading resources from: " + assetPath);

            // setup.A() must run before InitialiseServices, which wraps this.app in AppState.
            YP setup = new GameSetup(configuration, deviceDimensioning, assetPath);
            app = setup.A();
            InitialiseServices(setup);

            var display = new DisplayQueue(setup.H());
            // The navigator is built last, from the setup wrapped in PageContext and a
            // DisplayQueue over setup.H().
            executor = new PageNavigator(new PageContext(setup), display);

            logger.A("Initialised at ");

            if (Debug.isDebugBuild) {
                // The cast requires setup.B() to be a GameResources; otherwise an
                // InvalidCastException lands in the catch below.
                unityLog.A((GameResources)setup.B());
            }
        }
        catch (Exception problem) {
            logger.D("exception during initialisation", problem);
            ErrorHandler(problem);
        }
    }

    void InitialiseServices(YP setup) {
        // The catalogue is registered, and its QE() also feeds LevelRecords below.
        var messageHub = new LevelCatalogue(VI.A);

        Services.A<LevelCatalogue>(messageHub);
        Services.A<L>(new BannerSlots());
        var externalCaller = CreateExternalCaller();
        Services.A<MAB>(new FAB(externalCaller.A(), externalCaller.B()));
        QE storage = new FileStorage();
        // One CachedStorage around FileStorage is shared by ScoreStorage, StoredAccount and the QE
        // registration.
        storage = new CachedStorage(storage);
        Services.A<QE>(storage);

        var appState = new AppState(this.app);
        TQ targeting = new ScoreStorage(storage, appState);
        Services.A<BR>(appState);
        Services.A<VQ>(new LevelRecords(targeting, messageHub.QE()));
        Services.A<LevelLocks>(new LevelLocks());

        WE sounds;
        YE music;
        // With WP.uq a single NativeAudio serves both sound and music; otherwise separate
        // Unity-based objects do.
        if (WP.uq) {
            var nativeAudio = new NativeAudio(setup.YC().ayg());
            sounds = nativeAudio;
            music = nativeAudio;
        }
        else {
            sounds = new UnitySounds();
            music = new UnityMusic();
        }

        Services.A<WE>(sounds);
        Services.A<YE>(music);
        Services.A<SoundEffects>(new SoundEffects(sounds));
        Services.A<GameSounds>(new GameSounds(music));
        MQ account = new StoredAccount(storage);
        Services.A<MQ>(account);
        Services.A<HX>(new AccountReports(account, setup.C()));
        Services.A<VC>(new PromptService(CreateAlertProvider()));
    }

    /// <summary>
    /// Checked in order: editor, then PhoneCheck, then NativePrompt, falling back to PlainPrompt. In the editor the alert
    /// object is also registered under two hook names.
    /// </summary>
    EZ CreateAlertProvider() {
        if (Application.isEditor) {
            var editorAlerts = new EditorPrompt(DebugHooks.A());
            DebugHooks.A("ui.alert", editorAlerts);
            DebugHooks.A("ui.confirm", editorAlerts);
            return editorAlerts;
        }

        // Both native checks lead to NativePrompt.
        if (PhoneCheck.QE())
            return new NativePrompt();

        if (NativePrompt.QE())
            return new NativePrompt();

        return new PlainPrompt();
    }

    /// <summary>
    /// Checked in order: Android, iPhone, debug build, then SilentBridge; the debug bridge also
    /// exposes its C() under a debug hook.
    /// </summary>
    JAB CreateExternalCaller() {
        if (Application.platform == RuntimePlatform.Android) {
            var android = new AndroidBridge();
            systemToAppAdapter = android.C();
            return android;
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer) {
            var ios = new IosBridge();
            systemToAppAdapter = ios.C();
            return ios;
        }
        else if (Debug.isDebugBuild) {
            var testCaller = new DebugBridge(DebugHooks.A());
            DebugHooks.A("external_call.test_hook", testCaller.C());
            return testCaller;
        }

        return new SilentBridge();
    }

    void Update() {
        if (Application.isEditor) {
            // In the editor every frame starts by clearing color and depth to magenta.
            UnityEngine.GL.Clear(true, true, new Color(1.0f, 0f, 1.0f));
        }

        // Rendering and the worker queue have separate try blocks: a render failure ends in
        // ErrorHandler, while a queue failure is only logged and the next frame proceeds.
        try {
            executor.BB();
        }
        catch (Exception problem) {
            try {
                logger.D("problem in render_loop", problem);
            }
            catch {
                //if we are going down anyway, lots of stuff might be null
            }

            ErrorHandler(problem);
        }

        try {
            Services.A<WorkerQueue>().BB();
        }
        catch (Exception problem) {
            logger.D("problem in event_thread", problem);
        }
    }

    /// <summary>
    /// Reports message and stack trace through CrashReport, then asks Unity to quit.
    /// </summary>
    static void ErrorHandler(Exception problemThatWasntHandled) {
        // Message and stack trace are joined by a newline into one report.
        CrashReport.A(problemThatWasntHandled.Message + "\n" + problemThatWasntHandled.StackTrace);
        Application.Quit();
    }

    void OnApplicationPause(bool pause) {
        // logger is null until Start runs InitialiseLogging, so events before then are ignored.
        if (logger != null) {
            if (pause) {
                logger.C("application pause");
                // Pausing calls the navigator's QE; resuming calls GE on the registered HX.
                executor.QE();
            }
            else {
                logger.C("application resume");
                Services.A<HX>().GE();
            }
        }
    }

    void OnApplicationFocus(bool focus) {
        if (logger != null) {
            if (focus)
                logger.C("application has focus");
            else
                logger.C("application doesn't have focus");
        }
    }

    void OnApplicationQuit() {
        if (DebugHooks.DEBUG_MODE_ACTIVE)
            DebugHooks.atv();
    }

    /// <summary>
    /// Forwards the raw message to the platform adapter when Android or iPhone set one.
    /// </summary>
    void onMessageFromSystem(string message) {
        if (systemToAppAdapter != null) {
            systemToAppAdapter.JE(message);
        }
        else
            logger.C("onMessageFromSystem, no adapter to send message");
    }
}
