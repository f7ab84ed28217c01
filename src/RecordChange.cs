namespace A {
  /// <summary>
  /// Record change event.
  /// </summary>
  public class RecordChange : OC {
    public RecordChange(string type) : base(type) 
    {}
  }
}
