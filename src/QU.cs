/*
 * Runs the level HUD's state machine. AC exits the old RU state before entering the new one. The
 * constructor starts in ZU, so game.World must already exist when QU is built. Each BB call
 * updates the current state, the HUD and the score; MB moves to WU.
 */
namespace A {
  public sealed class QU:EventDispatcher, OU {
    RU state;
    BV game;
    SU hud;
    public readonly UU agf;
    public readonly TU agg;
    LV ranking;
    VW level;
    public QU(BV game, SU hud) 
    {
      this.game=game;
      this.hud=hud;
      level=Services.A<LevelCatalogue>().currentLevel;
      agf=new UU(hud.Main.countDown);
      agg=new TU(hud.Main.bonusGlow);
      ranking=new LV(level,game.Resources);
      this.hud.Bindings.A("levelName",this.game.Resources.TB().A("name"));
      AC(new ZU(this,this.game,hud));
    }
    public void AC(RU next) 
    {
      // On the first call there is no previous state to exit.
      if(state!=null)
      {
        state.B();
      }
      state=next;
      state.A();
    }
    public RU BC() 
    {
      return state;
    }
    public void BB(RF time) 
    {
      BC().C(time);
      hud.A(time.B());
      UpdateScore();
    }
    public void MB() 
    {
      AC(new WU(hud));
    }
    public void SD() 
    {
      QE<PU>(new PU(FBB.A(17541)));
      fe.A("teleportIconClicked");
    }
    public void TD() 
    {
      QE<PU>(new PU(FBB.A(17578)));
      fe.A("pauseButtonClicked");
    }
    void UpdateScore() 
    {
      float distance=game.World.JD();
      LevelRecord record=Services.A<VQ>().GD(level);
      // The distance is combined with the stored record through QW.QE for the score. The ranking
      // uses the raw distance, and the best-score sheet's visibility is passed along.
      hud.A(level.QE(QW.QE(QW.QE(distance),record.A())),ranking.A(distance),hud.Main.bestScoreSheet.visible);
    }
  }
}
