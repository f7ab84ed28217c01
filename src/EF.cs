namespace A {
  /// <summary>
  /// File load result, raised by the loader under the outcome's name.
  /// </summary>
  public class EF : OC {
    public EF(string type, DF source) : base(type) 
    {}
  }
}
