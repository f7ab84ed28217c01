/*
 * Builds and holds everything one level run needs. QE(info, list) creates the clock, session,
 * level, screen and HUD, then starts loading the level's assets. When the loader reports stop,
 * OnLoadCompleted builds the world, input, statistics, collisions, achievement tracker and
 * controller, then re-dispatches the loader event to this object's listeners. Until then, World,
 * Input, Statistics, Collisions and Controller return null. PD restarts a run and axf disposes the
 * run's parts.
 */
using System.Collections.Generic;
namespace A {
  public sealed class BV : EventDispatcher {
    PageContext context;
    CU level;
    SU hud;
    PS input;
    VR levelInfo;
    QU controller;
    PJ screen;
    UR world;
    QF clock;
    DV statistics;
    BS collisions;
    IV achievementTracker;
    List<GV> achievements;
    JV session;
    OI<QT> loader;
    public BV(PageContext context) 
    {
      this.context=context;
    }
    public void QE(VR info, List<GV> achievementList) 
    {
      levelInfo=info;
      achievements=achievementList;
      clock=context.uk.A();
      session=new JV(clock);
      level=new CU(context.uk,info);
      PH host=context.uk.H();
      screen=PJ.QE(host,FG.DG.B);
      hud=new SU(screen,info.yc.C);
      // This call must follow the levelInfo assignment, because the overload builds the asset path
      // from levelInfo.B.
      QE(info.yc);
    }
    public void QE(MS landscape) 
    {
      // A levelInfo.B of 3 gives the path "levels/level3".
      string path="levels/level"+levelInfo.B;
      AssetManager loaderHost=context.uk.YC();
      loader=loaderHost.A(path,landscape.zs);
      AttachLoader(loaderHost);
      EventDispatcher events=loaderHost.A();
      // Each of the two handlers passes its sender to Release before forwarding the event.
      events.CB<LoaderEvent>("stop",OnLoadCompleted);
      events.CB<LoaderEvent>("start",OnLoadStarted);
    }
    void AttachLoader(AssetManager loaderHost) 
    {
      level.A(loaderHost);
    }
    void Release(EventDispatcher events)
    {
      events.QE();
    }
    void OnLoadStarted(object sender, LoaderEvent args) 
    {
      // The cast throws InvalidCastException if the loader's sender is not an EventDispatcher.
      Release((EventDispatcher)sender);
      QE<LoaderEvent>(sender,args);
    }
    void OnLoadCompleted(object sender, LoaderEvent args) 
    {
      fe.A("loading completed");
      Release((EventDispatcher)sender);
      QT levelData=loader.B();
      world=new UR(levelData.A(),clock,levelInfo);
      // When the platform check holds, input comes from RS and the accelerometer help zone is
      // hidden; otherwise input comes from OS.
      if(context.uk.C().E())
      {
        input=new RS(context.uk.E());
        screen.QE().main.accelerometerHelpZone.visible=false;
      }
      else
      {
        input=new OS(context.uk.G());
      }
      statistics=new DV(clock);
      collisions=new BS(world,statistics);
      // Each AS.ys collision records a point in the statistics through OnCollide.
      collisions.CB<AS>(AS.ys,OnCollide);
      KU labels=levelData.C();
      // Level data may provide no labels, in which case this step is skipped.
      if(labels!=null)
      {
        labels.A(collisions);
      }
      level.A(world,levelData.B());
      // QU's constructor enters ZU, whose A subscribes to game.World, so world must already be set
      // at this point.
      controller=new QU(this,hud);
      screen.QE().pp=controller;
      achievementTracker=new IV(this, achievements);
      // The loader is cleared only after its B() result has been read above.
      loader=null;
      // Listeners get the stop event only after every part of the run exists.
      QE<LoaderEvent>(sender,args);
    }
    public CU Level
    {
      get{return level;}
    }
    public PS Input
    {
      get{return input;}
    }
    public UR World
    {
      get{return world;}
    }
    public QF Clock
    {
      get{return clock;}
    }
    public DV Statistics
    {
      get{return statistics;}
    }
    public BS Collisions
    {
      get{return collisions;}
    }
    public JE Resources
    {
      get{return context.A();}
    }
    public I Platform
    {
      get{return context.uk;}
    }
    public SU Hud
    {
      get{return hud;}
    }
    public QU Controller
    {
      get{return controller;}
    }
    public JV Session
    {
      get{return session;}
    }
    public void PD() 
    {
      // PD dereferences world, collisions and input, so it needs OnLoadCompleted to have run and
      // axf not to have run.
      clock=context.uk.A();
      world.PD();
      collisions.PD();
      input.PD();
      session.B();
    }
    public void axf() 
    {
      // After this, most properties return null, while level, controller, screen and context stay
      // set.
      world.MB();
      world=null;
      collisions.MB();
      collisions=null;
      achievementTracker.MB();
      achievementTracker=null;
      input.MB();
      input=null;
      hud=null;
      levelInfo=null;
      clock=null;
      statistics=null;
      achievements=null;
      session=null;
    }
    void OnCollide(object sender, AS args) 
    {
      // The collision's A is turned into a QW and passed to Statistics.QE, which counts it and may
      // raise the best point.
      Statistics.QE(QW.QE(args.A));
    }
  }
}
