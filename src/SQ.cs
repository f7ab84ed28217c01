namespace A {
  /// <summary>
  /// Record change event.
  /// </summary>
  public class SQ : OC {
    public SQ(string type) : base(type) 
    {}
  }
}
