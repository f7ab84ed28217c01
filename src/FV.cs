namespace A {
  /// <summary>
  /// Base state bound to a game and owner.
  /// </summary>
  public class FV : ZE<EV> {
    BV game;
    VP owner;
    public FV(VP owner, BV game) 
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
    public VP Owner
    {
      get{return owner;}
    }
    public virtual void MB() 
    {
      // Moves to PV on MB.
      AC(new PV());
    }
  }
}
