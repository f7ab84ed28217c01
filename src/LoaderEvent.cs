namespace A {
  /// <summary>
  /// Loader event (start, stop).
  /// </summary>
  public class LoaderEvent : NamedEvent {
    public LoaderEvent(string type) : base(type) 
    {}
  }
}
