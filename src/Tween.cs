namespace A {
  /// <summary>
  /// Tween of one value from D to E over C seconds, started by auk and stepped by A(dt).
  /// </summary>
  public sealed class Tween {
    public enum HD {
      A
    }
    float from;
    float to;
    float duration;
    float time;
    float value;
    bool running;
    /// <summary>
    /// HD.A, the only mode, is linear.
    /// </summary>
    public Tween(HD mode) 
    {
    }
    public void A(float deltaTime) 
    {
      if(!running)
      {
        return;
      }
      time+=deltaTime;
      if(time>=duration)
      {
        time=duration;
        running=false;
      }
      value=duration>0?from+(to-from)*time/duration:to;
    }
    public float A() 
    {
      return value;
    }
    public void C(float duration) 
    {
      this.duration=duration;
    }
    public void D(float from) 
    {
      this.from=from;
    }
    public void E(float to) 
    {
      this.to=to;
    }
    /// <summary>
    /// Stops and sets start value, end value and duration; the value jumps to the start.
    /// </summary>
    public void F(int from, int to, int duration) 
    {
      running=false;
      this.from=from;
      this.to=to;
      this.duration=duration;
      time=0;
      value=from;
    }
    public void auk() 
    {
      time=0;
      value=from;
      running=true;
    }
  }
}
