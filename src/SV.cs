namespace A {
  /// <summary>
  /// Event that ends a wait.
  /// </summary>
  public sealed class SV : OC {
    public SV(string type) : base(type) 
    {}
  }
}
