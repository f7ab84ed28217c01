namespace A {
  /// <summary>
  /// Game world event.
  /// </summary>
  public class TR : OC {
    public TR(string type) : base(type) 
    {}
  }
}
