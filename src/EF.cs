namespace A {
  /// <summary>
  /// File load result: the event name and the loader it came from.
  /// </summary>
  public class EF : OC {
    public readonly DF source;
    public EF(string type, DF source) : base(type) 
    {
      this.source=source;
    }
  }
}
