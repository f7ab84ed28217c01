/*
 * Initial controller state, set by QU's constructor. It waits for the world's stop event, then
 * moves to the countdown state AV, and unsubscribes when left.
 */
namespace A {
  public sealed class ZU : RU {
    QU controller;
    BV game;
    SU hud;
    public ZU(QU controller, BV game, SU hud) 
    {
      this.controller=controller;
      this.game=game;
      this.hud=hud;
    }
    public void A() 
    {
      // game.World must be non-null here, which BV ensures by building QU only after the world
      // exists.
      game.World.CB<TR>("stop",OnStop);
    }
    void OnStop(object sender,TR args) 
    {
      controller.AC(new AV(controller,game,hud));
    }
    public void B() 
    {
      game.World.DB<TR>("stop",OnStop);
    }
    public void C(RF time) 
    {
    }
  }
}
