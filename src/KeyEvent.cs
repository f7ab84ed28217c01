namespace A {
  /// <summary>
  /// Key event on an element; mx is the key (NZ back, B confirm).
  /// </summary>
  public class KeyEvent : NamedEvent {
    public enum MZ {
      NZ,
      B
    }
    public MZ mx;
    public KeyEvent(string type) : base(type) 
    {}
  }
}
