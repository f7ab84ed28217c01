/*
 * Fades the bonus glow's MC value with a tween. TE fades it to 1 over 0.6; it fades to 0 over 0.4
 * once player.awh() turns false while shown; QE zeroes it at once. BB advances the tween and
 * writes its value every frame.
 */
namespace A {
  public sealed class TU : LoggingObject {
    const float ShowDuration=0.6f;
    const float HideDuration=0.4f;
    CG glow;
    bool shown;
    Tween tween=new Tween(Tween.HD.A);
    public TU(CG glow) 
    {
      this.glow=glow;
    }
    public void QE() 
    {
      glow.MC=0;
      tween.F(0,0,0);
    }
    public void BB(RF time, PlayerMotion player) 
    {
      if(!player.awh()&&shown)
      {
        Hide();
      }
      tween.A(time.B());
      glow.MC=tween.A();
    }
    void StartTween(float targetValue, float duration) 
    {
      // Each new fade starts from the tween's current value, so reversing mid-fade does not jump.
      tween.D(tween.A());
      tween.E(targetValue);
      tween.C(duration);
      tween.auk();
    }
    void Hide() 
    {
      shown=false;
      StartTween(0,HideDuration);
    }
    public void TE() 
    {
      shown=true;
      StartTween(1,ShowDuration);
    }
  }
}
