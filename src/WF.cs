namespace A {
  /// <summary>
  /// UI element event (ready, end, update).
  /// </summary>
  public class WF : OC {
    public WF(string type) : base(type) 
    {}
  }
}
