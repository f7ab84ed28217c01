/*
 * Controller state that YU enters when player.awd() turns false. On the world's playerFell event
 * it hides the main HUD panel and returns the controller to ZU; leaving unsubscribes.
 */
namespace A {
  public sealed class XU : RU {
    QU controller;
    BV game;
    SU hud;
    public XU(QU controller, BV game, SU hud) 
    {
      this.controller=controller;
      this.game=game;
      this.hud=hud;
    }
    public void A() 
    {
      game.World.CB<TR>("playerFell",OnPlayerFell);
    }
    void OnPlayerFell(object sender,TR args) 
    {
      hud.Main.visible=false;
      controller.AC(new ZU(controller,game,hud));
    }
    public void B() 
    {
      game.World.DB<TR>("playerFell",OnPlayerFell);
    }
    public void C(RF time) 
    {
    }
  }
}
