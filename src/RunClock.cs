using UnityEngine;
namespace A {
  /// <summary>
  /// Simulation clock of a run over the world: each A() steps it by the frame time unless paused.
  /// It also tells the world's listeners what happens, under the names they listen for: ship
  /// events are passed on by their role, and the motion is watched step by step.
  /// </summary>
  public sealed class RunClock : RF {
    const float LowFuel=0.3f;
    static readonly string[] ShipEvents={"EVENT_SHIP_DEATH","EVENT_SHIP_ALIVE","EVENT_SHIP_TAKES_DAMAGE","EVENT_SHIP_PASSING_HYPER","EVENT_SHIP_CRINGE","EVENT_SHIP_SPEEDING_END"};
    UR world;
    float delta;
    float total;
    bool paused;
    bool started;
    float fuel=1;
    bool hyper;
    float distance;
    public RunClock(UR world) 
    {
      this.world=world;
      // The relay is static and removed before it is added, so each world has it once however
      // many runs are simulated.
      foreach(string name in ShipEvents)
      {
        world.DB<TR>(name,Relay);
        world.CB<TR>(name,Relay);
      }
    }
    public float B() 
    {
      return delta;
    }
    public float C() 
    {
      return total;
    }
    /// <summary>
    /// The first step announces the start of the run, which the world has just been reset for.
    /// </summary>
    public void A() 
    {
      delta=paused?0:Time.deltaTime;
      total+=delta;
      if(!started)
      {
        started=true;
        Raise(world,"stop");
        Raise(world,FBB.A(15560));
      }
      PlayerMotion motion=world.awq();
      if(fuel>=LowFuel&&motion.awg()<LowFuel)
      {
        Raise(world,FBB.A(18841));
      }
      if(fuel>0&&motion.awg()==0)
      {
        Raise(world,FBB.A(16327));
      }
      fuel=motion.awg();
      if(hyper&&!motion.awh())
      {
        Raise(world,"maxBackwardForceFromPlayerStarted");
      }
      // The bonus sounds once a boost: a pass over its strip is reported on two steps in a row.
      if(!hyper&&motion.awh())
      {
        Raise(world,FBB.A(16725));
      }
      hyper=motion.awh();
      if(world.JD()!=distance)
      {
        distance=world.JD();
        Raise(world,"moveDistanceChanged");
      }
    }
    public void D(bool paused) 
    {
      this.paused=paused;
    }
    /// <summary>
    /// A death while the world still waits (XS) is the end of the countdown; any other death is a
    /// fall, which the end of the following slow-down (WS) turns into the end of the run.
    /// </summary>
    static void Relay(object sender, TR e) 
    {
      UR world=(UR)sender;
      switch(e.type)
      {
        case "EVENT_SHIP_DEATH":
          if(world.SE())
          {
            Raise(world,"finalCountDownEnded");
            Raise(world,FBB.A(15583));
            Raise(world,FBB.A(15830));
          }
          else
          {
            world.awq().A();
            Raise(world,FBB.A(16458));
          }
          break;
        case "EVENT_SHIP_ALIVE":
          Raise(world,"fuelChanged");
          Raise(world,FBB.A(15762));
          break;
        case "EVENT_SHIP_TAKES_DAMAGE":
          Raise(world,FBB.A(16421));
          break;
        case "EVENT_SHIP_PASSING_HYPER":
          Raise(world,"playerMovedStopped");
          Raise(world,"maxForwardForceFromPlayerStarted");
          break;
        case "EVENT_SHIP_CRINGE":
          Raise(world,FBB.A(16851));
          break;
        case "EVENT_SHIP_SPEEDING_END":
          Raise(world,"playerFell");
          Raise(world,FBB.A(16888));
          break;
      }
    }
    static void Raise(UR world, string name) 
    {
      world.QE<TR>(new TR(name));
    }
  }
}
