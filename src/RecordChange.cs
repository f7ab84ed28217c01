namespace A {
  /// <summary>
  /// Record change event.
  /// </summary>
  public class RecordChange : NamedEvent {
    public RecordChange(string type) : base(type) 
    {}
  }
}
