namespace A {
  /// <summary>
  /// Game settings; all enables spawning at checkpoints.
  /// </summary>
  public sealed class SW {
    static readonly SW instance=new SW();
    public bool all=true;
    public static SW A() 
    {
      return instance;
    }
  }
}
