namespace A {
  /// <summary>
  /// Whether the player may warp to the checkpoint of the best run (C; awc reads it).
  /// </summary>
  public sealed class WarpPermission {
    static readonly WarpPermission instance=new WarpPermission();
    public bool C=true;
    public static WarpPermission awa() 
    {
      return instance;
    }
    public bool awc() 
    {
      return C;
    }
  }
}
