namespace A {
  /// <summary>
  /// Stopwatch on a clock, in milliseconds: D restarts, C pauses, avn resumes.
  /// </summary>
  public sealed class Stopwatch {
    RF clock;
    float elapsed;
    float last;
    bool running;
    public Stopwatch(RF clock) 
    {
      this.clock=clock;
    }
    public float A() 
    {
      if(running)
      {
        elapsed+=clock.C()-last;
        last=clock.C();
      }
      return elapsed*1000;
    }
    public void C() 
    {
      A();
      running=false;
    }
    public void D() 
    {
      elapsed=0;
      last=clock.C();
      running=true;
    }
    public void avn() 
    {
      if(!running)
      {
        last=clock.C();
        running=true;
      }
    }
  }
}
