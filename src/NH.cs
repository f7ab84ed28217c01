namespace A {
  /// <summary>
  /// Pointer event on an element.
  /// </summary>
  public class NH : OC {
    public NH(string type) : base(type) 
    {}
  }
}
