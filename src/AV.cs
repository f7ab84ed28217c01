/*
 * Runs the countdown stage of a level as one controller state. Entering subscribes to the world's
 * final-countdown event, shows the countdown and best-score panels and hides the distance and fuel
 * readouts. Each update passes the countdown object's value to the digit display. The
 * countdown-ended event moves the controller on to YU, and leaving unsubscribes and hides the
 * countdown again.
 */
namespace A {
  public sealed class AV : RU {
    QU controller;
    BV game;
    SU hud;
    AW scoreFormatter;
    public AV(QU controller, BV game, SU hud) 
    {
      this.controller=controller;
      this.game=game;
      this.hud=hud;
      scoreFormatter=new AW(game.Resources);
    }
    public void A() 
    {
      game.World.CB<TR>("finalCountDownEnded",OnCountDownEnded);
      hud.Main.visible=true;
      hud.Main.countDown.visible=true;
      controller.agg.QE();
      hud.Bindings.A(FBB.A(9709),string.Empty);
      hud.Main.distanceText.visible=false;
      hud.Main.fuelMeter.visible=false;
      hud.Main.bestScoreSheet.visible=true;
      VW level=Services.A<LevelCatalogue>().currentLevel;
      LevelRecord record=Services.A<VQ>().GD(level);
      hud.A(level.QE(record.A()));
      ShowBestScore();
    }
    void OnCountDownEnded(object sender, TR args) 
    {
      controller.AC(new YU(controller,game,hud));
    }
    public void B() 
    {
      game.World.DB<TR>("finalCountDownEnded",OnCountDownEnded);
      hud.Main.countDown.visible=false;
    }
    public void C(RF time) 
    {
      // The world's BC() result is cast to XS, so any other object here throws
      // InvalidCastException.
      XS countDown=(XS)game.World.BC();
      controller.agf.A(countDown.QE());
    }
    void ShowBestScore() 
    {
      VW level=Services.A<LevelCatalogue>().currentLevel;
      LevelRecord record=Services.A<VQ>().GD(level);
      hud.Bindings.A(FBB.A(9189),scoreFormatter.A(record.A().RE()));
    }
  }
}
