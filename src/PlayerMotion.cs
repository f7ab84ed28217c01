using System;
namespace A {
  /// <summary>
  /// Motion of the player on the world grid. It flies forward at the level speed (VR.C rows a
  /// second, growing with the distance as UR.QE says) times a boost that wears off and a speed
  /// that drops on a crash and recovers, steers towards the turn input, and burns fuel with the
  /// distance. A() makes it fall; then it no longer moves.
  /// </summary>
  public sealed class PlayerMotion {
    const float MaxHeading=1f;
    const float TurnRate=4f;
    const float FuelPerDistance=0.004f;
    const float BoostDecay=0.25f;
    const float SpeedRecovery=0.5f;
    const float CrashSpeed=0.2f;
    GridPosition position;
    VR settings;
    float heading;
    float speed=1;
    float fuel=1;
    float boost=1;
    bool hyper;
    bool flying=true;
    public PlayerMotion(GridPosition start, VR settings) 
    {
      position=start;
      this.settings=settings;
    }
    public void A() 
    {
      flying=false;
      hyper=false;
    }
    public void A(float value) 
    {
      boost=value;
    }
    /// <summary>
    /// Back to the start of the world with a full tank, flying straight at full speed.
    /// </summary>
    public void A(XR dimensions) 
    {
      position=new GridPosition(dimensions);
      heading=0;
      speed=1;
      fuel=1;
      boost=1;
      hyper=false;
      flying=true;
    }
    public void A(float turn, RF gameClock) 
    {
      float target=GD.M(-MaxHeading,MaxHeading,turn);
      heading+=(target-heading)*Math.Min(1f,TurnRate*gameClock.B());
    }
    /// <summary>
    /// True while recovering from a crash; obstacles are not tested then.
    /// </summary>
    public bool B() 
    {
      return speed<1;
    }
    public void B(float value) 
    {
      speed=value;
    }
    public void B(float a, float b) 
    {
      position.x=a;
      position.y=b;
      heading=0;
    }
    /// <summary>
    /// Ends any boost.
    /// </summary>
    public void C() 
    {
      boost=1;
      hyper=false;
    }
    public void C(float value) 
    {
      fuel=GD.M(0f,1f,value);
    }
    /// <summary>
    /// Crash: the speed drops and recovers from there.
    /// </summary>
    public void D() 
    {
      speed=Math.Min(speed,CrashSpeed);
      heading=0;
    }
    public void D(float deltaTime) 
    {
      if(!flying)
      {
        return;
      }
      float growth=settings.xz?1+position.y/settings.ya:1;
      float distance=deltaTime*settings.C*growth*boost*speed;
      position.x+=distance*GD.B(heading);
      position.y+=distance*GD.A(heading);
      fuel=GD.A(0f,fuel-distance*FuelPerDistance);
      speed=Math.Min(1f,speed+deltaTime*SpeedRecovery);
      boost=GD.A(1f,boost-deltaTime*BoostDecay);
      if(boost==1)
      {
        hyper=false;
      }
    }
    /// <summary>
    /// Hyper: a full tank and a boost (set by A(float) after this).
    /// </summary>
    public void E() 
    {
      hyper=true;
      fuel=1;
    }
    public void F() 
    {
      position=null;
      settings=null;
    }
    public bool awd() 
    {
      return flying;
    }
    public float awe() 
    {
      return heading;
    }
    public GridPosition awf() 
    {
      return position;
    }
    public float awg() 
    {
      return fuel;
    }
    public bool awh() 
    {
      return hyper;
    }
    public float awj() 
    {
      return speed;
    }
  }
}
