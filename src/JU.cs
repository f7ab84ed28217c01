/*
 * Camera rig that follows the player on a damped spring. A(world) subscribes to world events that
 * pick a forward or backward base offset and reset the spring on stop or fuel change; D
 * unsubscribes. Each C(time, camera) call scales the stiffness by the world's factor, sets the
 * target from the base offset shifted by the player's column, integrates in fixed steps, and
 * writes a rotation and translation to the camera. B must supply both offsets before the events
 * fire.
 */
namespace A {
  public sealed class JU : ZT {
    const float StiffnessX=16;
    const float StiffnessZ=100;
    const float TimeStep=0.02f;
    const float BaseRotation=-1.5707963267948966192313216916398f;
    const float OffsetScale=0.25f;
    const float TiltScale=-0.00083333333333333333333333333333333f;
    UR world;
    E stiffness;
    E velocity;
    E forwardOffset;
    E backwardOffset;
    E baseOffset;
    E target;
    E position;
    public JU() 
    {
    }
    public void A(UR world) 
    {
      this.world=world;
      this.world.CB<TR>("maxForwardForceFromPlayerStarted",OnForwardStarted);
      this.world.CB<TR>("maxBackwardForceFromPlayerStarted",OnBackwardStarted);
      this.world.CB<TR>("stop",OnStop);
      this.world.CB<TR>("fuelChanged",OnFuelChanged);
    }
    public void D() 
    {
      world.DB<TR>("maxForwardForceFromPlayerStarted",OnForwardStarted);
      world.DB<TR>("maxBackwardForceFromPlayerStarted",OnBackwardStarted);
      world.DB<TR>("stop",OnStop);
      world.DB<TR>("fuelChanged",OnFuelChanged);
    }
    public void B(E forward, E backward) 
    {
      forwardOffset=forward;
      backwardOffset=backward;
    }
    void OnForwardStarted(object sender,TR args) 
    {
      baseOffset=forwardOffset;
    }
    void OnBackwardStarted(object sender,TR args) 
    {
      baseOffset=backwardOffset;
    }
    void OnStop(object sender,TR args) 
    {
      Reset();
    }
    void OnFuelChanged(object sender,TR args) 
    {
      Reset();
    }
    void Reset() 
    {
      // Reset places the position on the target with zero velocity and restores the base
      // stiffness, so no spring motion remains.
      baseOffset=backwardOffset;
      UpdateTarget();
      stiffness=new E(StiffnessX,0,StiffnessZ);
      position=target;
      velocity=E.A();
    }
    public void C(RF time, OD camera) 
    {
      UpdateStiffness(world.QE());
      UpdateTarget();
      Simulate(time);
      Apply(camera);
    }
    void UpdateStiffness(float factor) 
    {
      // Factors below 1 are clamped, so stiffness never drops below its base. For example, a
      // factor of 2 gives x = 16 × 3 = 48 and z = 200.
      if(factor<1)
      {
        factor=1;
      }
      stiffness.bh=StiffnessX*(2*factor-1);
      stiffness.bi=0;
      stiffness.bj=StiffnessZ*factor;
    }
    void UpdateTarget() 
    {
      GridPosition player=world.awq().awf();
      float column=player.A();
      // The shift is measured from the grid's middle column. For example, column 15 on a grid with
      // yh of 20 gives a shift of 5, which moves the target x by 750.
      float shift=column-world.awp().ye.yh/2f;
      target=baseOffset;
      target.bh+=shift*150;
    }
    void Simulate(RF time) 
    {
      float startDistance=target.bj-position.bj;
      float remaining=time.B();
      // The frame is split into 0.02 steps with the remainder stepped last, so 0.05 runs as 0.02,
      // 0.02 and about 0.01. A remainder of zero or less makes Step snap the position to the
      // target.
      while(remaining>TimeStep)
      {
        Step(TimeStep);
        remaining-=TimeStep;
      }
      Step(remaining);
      // The y axis is not simulated; it takes the target's value every frame.
      position.bi=target.bi;
      float distance=target.bj-position.bj;
      // If z crossed the target during the frame, so that the sign of the distance flipped, z is
      // snapped to the target and its velocity zeroed.
      if(distance*startDistance<0)
      {
        position.bj=target.bj;
        velocity.bj=0;
      }
    }
    void Step(float deltaTime) 
    {
      if(deltaTime>0)
      {
        E damping=new E(2*GD.G(stiffness.bh),2*GD.G(stiffness.bi),2*GD.G(stiffness.bj));
        E displacement=E.U(position,target);
        E acceleration=E.U(E.V(E.bk(stiffness),displacement),E.V(damping,velocity));
        velocity=E.T(velocity,E.H(acceleration,deltaTime));
        // Position advances with the velocity already updated in this step.
        position=E.T(position,E.H(velocity,deltaTime));
      }
      else
      {
        position=target;
      }
    }
    void Apply(OD camera) 
    {
      // Only the x lag drives the camera: it sets the tilt and a quarter of it becomes the x
      // translation. For example, a lag of 40 gives an x translation of 10.
      float offset=position.bh-target.bh;
      B transform=global::A.B.ag(BaseRotation);
      transform=global::A.B.M(transform,global::A.B.C(offset*TiltScale));
      transform.F(new E(offset*OffsetScale,position.bi,position.bj));
      camera.transformation = transform;
    }
  }
}
