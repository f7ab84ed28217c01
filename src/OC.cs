namespace A {
  /// <summary>
  /// Base event: the name it is raised and listened under.
  /// </summary>
  public class OC : System.EventArgs {
    internal readonly string type;
    public OC(string type) 
    {
      this.type=type;
    }
  }
}
