namespace A {
  /// <summary>
  /// Game world event.
  /// </summary>
  public class TR : NamedEvent {
    public TR(string type) : base(type) 
    {}
  }
}
