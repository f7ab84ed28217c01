namespace A {
  /// <summary>
  /// Base event: the name it is raised and listened under.
  /// </summary>
  public class NamedEvent : System.EventArgs {
    internal readonly string type;
    public NamedEvent(string type) 
    {
      this.type=type;
    }
  }
}
