/*
 * Base state-machine node over EV that holds the page navigator and the game; MB switches it to a
 * new PV through AC.
 */
namespace A {
  public class FV : ZE<EV> {
    BV game;
    PageNavigator owner;
    public FV(PageNavigator owner, BV game) 
    {
      this.owner=owner;
      this.game=game;
    }
    public void axo() 
    {
    }
    public BV Game
    {
      get{return game;}
    }
    public PageNavigator Owner
    {
      get{return owner;}
    }
    public virtual void MB() 
    {
      AC(new PV());
    }
  }
}
