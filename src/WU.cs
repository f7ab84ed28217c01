/*
 * Controller state that QU.MB switches to; it keeps the HUD passed to it.
 */
namespace A {
  public sealed class WU : RU {
    SU hud;
    public WU(SU hud) 
    {
      this.hud=hud;
    }
    public void A() 
    {
    }
    public void B() 
    {
    }
    public void C(RF time) 
    {
    }
  }
}
