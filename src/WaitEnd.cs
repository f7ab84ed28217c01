namespace A {
  /// <summary>
  /// Event that ends a wait.
  /// </summary>
  public sealed class WaitEnd : OC {
    public WaitEnd(string type) : base(type) 
    {}
  }
}
