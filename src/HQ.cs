namespace A {
  /// <summary>
  /// Game configuration.
  /// </summary>
  public sealed class HQ {
    static readonly HQ instance=new HQ();
    public static HQ avt() 
    {
      return instance;
    }
  }
}
