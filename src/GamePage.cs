using System.Collections.Generic;
namespace A {
  /// <summary>
  /// Page of a level being played: loads it into a level session (BV), then runs the game flow
  /// (FV) from PW, and leaves for the menu or the next level when the flow says so.
  /// </summary>
  public sealed class GamePage : UP {
    PageNavigator navigator;
    PageContext root;
    VW level;
    VR info;
    BV game;
    FV flow;
    bool waiting;
    public GamePage(PageNavigator navigator, PageContext root, VW level, VR info) 
    {
      this.navigator=navigator;
      this.root=root;
      this.level=level;
      this.info=info;
    }
    public void R() 
    {
      Services.A<LevelCatalogue>().currentLevel=level;
      game=new BV(root);
      flow=new FV(navigator,game);
      flow.CB<CV>(FBB.A(18766),OnWait);
      flow.CB<CV>(FBB.A(18703),OnExit);
      flow.CB<CV>(FBB.A(18822),OnNext);
      game.CB<LoaderEvent>("stop",OnLoaded);
      game.QE(info,new List<GV>());
    }
    void OnLoaded(object sender, LoaderEvent args) 
    {
      new PW(flow,game).R();
    }
    void OnWait(object sender, CV args) 
    {
      waiting=true;
    }
    void OnExit(object sender, CV args) 
    {
      navigator.AC(new PackMenuPage(navigator,root,false));
    }
    void OnNext(object sender, CV args) 
    {
      navigator.AC(new LevelPage(navigator,root,level.QE()));
    }
    public void BB() 
    {
      game.Clock.A();
      // The wait (HW) ends with the frame after it began; the step it leads to is always GW.
      if(waiting)
      {
        waiting=false;
        flow.AC(new GW(flow,game));
      }
      if(flow.BC()!=null)
      {
        flow.BC().BB();
      }
    }
    public void I() 
    {
      flow.MB();
      flow.QE();
      game.Controller.MB();
      game.axf();
    }
    public TP WC() 
    {
      return TP.B;
    }
  }
}
