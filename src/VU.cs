/*
 * Drives the fuel meter. Each A(time, player) call sets the meter's level and gradient colour from
 * the player's fuel, then blinks it: no blinking at 0.3 or above, a period of 3 below 0.3, and a
 * period of 0.6 below 0.15. Each blink hides the meter for 0.3. A shows the meter and resets the
 * blink; B hides it.
 */
namespace A {
  public sealed class VU {
    const float LowFuel=0.3f;
    const float SlowBlinkPeriod=3;
    const float CriticalFuel=0.15f;
    const float FastBlinkPeriod=0.6f;
    const float BlinkDuration=0.3f;
    static Gradient gradient;
    HK meter;
    float fuel;
    float period;
    float phase;
    float hiddenTime;
    public VU(HK meter) 
    {
      this.meter=meter;
    }
    static VU() 
    {
      gradient=new Gradient();
      gradient.A(new QD(0.99f,0.16f,0.09f),0.25f);
      gradient.A(new QD(1.0f,0.62f,0.14f),0.5f);
      gradient.A(new QD(0.90f,0.99f,0.32f),0.75f);
      gradient.A(new QD(0.74f,1.00f,0.32f),1f);
    }
    public void A() 
    {
      ResetBlink();
      meter.QE(meter.show);
    }
    public void B() 
    {
      meter.QE(meter.hide);
    }
    public void A(RF time, PlayerMotion player) 
    {
      SetFuel(player.awg());
      UpdatePeriod();
      UpdateBlink(time);
    }
    void UpdatePeriod() 
    {
      float newPeriod=0;
      if(fuel<CriticalFuel)
      {
        newPeriod=FastBlinkPeriod;
      }
      else if(fuel<LowFuel)
      {
        newPeriod=SlowBlinkPeriod;
      }
      // The period is replaced only when it changes, so the phase is not disturbed every frame.
      if(period!=newPeriod)
      {
        SetPeriod(newPeriod);
      }
    }
    void UpdateBlink(RF time) 
    {
      float deltaTime=time.B();
      // With a period of 0 the phase stays at 0, which is not below the period, so no blink
      // starts.
      if(phase<period)
      {
        phase+=deltaTime;
        if(phase>period)
        {
          HideMeter();
        }
      }
      if(hiddenTime<BlinkDuration)
      {
        hiddenTime+=deltaTime;
        if(hiddenTime>BlinkDuration)
        {
          ShowMeter();
        }
      }
    }
    void SetPeriod(float newPeriod) 
    {
      period=newPeriod;
      if(period==0)
      {
        ResetBlink();
      }
      else
      {
        // The phase is kept inside the new period. For example, a phase of 2.5 when switching from
        // 3 to 0.6 becomes 2.5 % 0.6 = 0.1.
        phase%=period;
      }
    }
    void ResetBlink() 
    {
      period=0;
      phase=0;
      // Setting hiddenTime to BlinkDuration marks the meter as not hidden, so the show branch is
      // skipped.
      hiddenTime=BlinkDuration;
      SetVisible(true);
    }
    void HideMeter() 
    {
      phase%=period;
      // The hidden time starts from the overshoot. For example, a phase of 3.05 with a period of 3
      // wraps to 0.05, and the meter shows again once hiddenTime passes 0.3.
      hiddenTime=phase%BlinkDuration;
      SetVisible(false);
    }
    void ShowMeter() 
    {
      hiddenTime=BlinkDuration;
      SetVisible(true);
    }
    void SetFuel(float level) 
    {
      fuel=level;
      meter.QE(level);
      meter.QE(gradient.A(level));
    }
    void SetVisible(bool visible) 
    {
      meter.QE(visible);
    }
  }
}
