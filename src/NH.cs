namespace A {
  /// <summary>
  /// Pointer event on an element.
  /// </summary>
  public class NH : NamedEvent {
    /// <summary>Drag event: how far the pointer moved up since the press.</summary>
    public float dragDistance;
    public NH(string type) : base(type) 
    {}
  }
}
