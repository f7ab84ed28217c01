namespace A {
  /// <summary>
  /// Loader event (start, stop).
  /// </summary>
  public class MF : OC {
    public MF(string type) : base(type) 
    {}
  }
}
