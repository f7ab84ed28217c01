/*
 * Wraps the level HUD screen. It exposes the screen's main panel and bindings, advances the screen
 * each frame, and sets the screen selector, the restart interval text and the pause button.
 */
namespace A {
  public sealed class SU {
    PJ screen;
    QD glowColor;
    public SU(PJ screen, QD glowColor) 
    {
      this.screen=screen;
      this.glowColor=glowColor;
      QD color=Main.bonusGlow.color;
      // Only the gw, C and D components of the given colour are copied onto the bonus glow's
      // colour.
      color.gw=this.glowColor.gw;
      color.C=this.glowColor.C;
      color.D=this.glowColor.D;
    }
    public QJ Main
    {
      get{return screen.QE().main;}
    }
    public Bindings Bindings
    {
      get{return screen.KC();}
    }
    public void A(float deltaTime) 
    {
      screen.OC(deltaTime);
      screen.ava();
    }
    public void A(int screenIndex, string screenName, bool visible) 
    {
      // screenIndex indexes MV.aja, and an index outside its range throws.
      screen.QE().A(MV.aja[screenIndex],visible);
      screen.QE().kc.A(FBB.A(9904),screenName);
    }
    public void A(int intervalIndex) 
    {
      Bindings.A("restartInterval",OV.ajc[intervalIndex]);
    }
    public void A(bool visible) 
    {
      Main.pauseButton.visible=visible;
    }
  }
}
