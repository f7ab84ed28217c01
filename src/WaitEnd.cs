namespace A {
  /// <summary>
  /// Event that ends a wait.
  /// </summary>
  public sealed class WaitEnd : NamedEvent {
    public WaitEnd(string type) : base(type) 
    {}
  }
}
