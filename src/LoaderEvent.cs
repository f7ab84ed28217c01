namespace A {
  /// <summary>
  /// Loader event (start, stop).
  /// </summary>
  public class LoaderEvent : OC {
    public LoaderEvent(string type) : base(type) 
    {}
  }
}
