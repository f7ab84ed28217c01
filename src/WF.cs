namespace A {
  /// <summary>
  /// UI element event (ready, end, update).
  /// </summary>
  public class WF : NamedEvent {
    public WF(string type) : base(type) 
    {}
  }
}
