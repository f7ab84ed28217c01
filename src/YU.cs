using System.Globalization;
namespace A {
  /// <summary>
  /// Driving state: distance, fuel and bonus glow. Leaving it hides the meter and calls
  /// Hud.A(false).
  /// </summary>
  public sealed class YU : RU {
    QU controller;
    BV game;
    SU hud;
    VU fuelMeter;
    public YU(QU controller, BV game, SU hud) 
    {
      this.controller=controller;
      this.game=game;
      this.hud=hud;
    }
    public void A() 
    {
      game.World.CB<TR>("playerMovedStopped",OnPlayerMovedStopped);
      game.World.CB<TR>("stop",OnStop);
      game.World.CB<TR>("moveDistanceChanged",OnMoveDistanceChanged);
      hud.Main.distanceText.visible=true;
      hud.Main.fuelMeter.visible=true;
      hud.Main.bestScoreSheet.visible=false;
      fuelMeter=new VU(hud.Main.fuelMeter);
      fuelMeter.A();
    }
    public void B() 
    {
      game.World.DB<TR>("playerMovedStopped",OnPlayerMovedStopped);
      game.World.DB<TR>("stop",OnStop);
      game.World.DB<TR>("moveDistanceChanged",OnMoveDistanceChanged);
      fuelMeter.B();
      game.Hud.A(false);
    }
    void OnMoveDistanceChanged(object sender,TR args) 
    {
    }
    void OnStop(object sender,TR args) 
    {
      controller.AC(new AV(controller,game,hud));
    }
    void OnPlayerMovedStopped(object sender,TR args) 
    {
      controller.agg.TE();
    }
    public void C(RF time) 
    {
      UR world=game.World;
      controller.agg.BB(time,world.awq());
      ShowDistance(world.JD());
      fuelMeter.A(time,world.awq());
      // When awd() turns false, the display moves to the falling state.
      if(!world.awq().awd())
      {
        controller.AC(new XU(controller,game,hud));
      }
    }
    void ShowDistance(float distance) 
    {
      // The value is bound under the distance text of GK; the suffix is a Cyrillic metre sign.
      hud.Bindings.A(FBB.A(9709),distance.ToString(NumberFormats.XA,CultureInfo.InvariantCulture)+"м");
    }
  }
}
