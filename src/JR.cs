namespace A {
  /// <summary>
  /// Whether the player may warp to the checkpoint of the best run (C; awc reads it).
  /// </summary>
  public sealed class JR {
    static readonly JR instance=new JR();
    public bool C=true;
    public static JR awa() 
    {
      return instance;
    }
    public bool awc() 
    {
      return C;
    }
  }
}
