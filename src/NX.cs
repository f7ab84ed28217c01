namespace A {
  /// <summary>
  /// Player profile; A() tells whether the player has given a name.
  /// </summary>
  public sealed class NX {
    static readonly NX instance=new NX();
    public static NX ayh() 
    {
      return instance;
    }
    public bool A() 
    {
      return !string.IsNullOrEmpty(ME.A<MQ>().Z());
    }
  }
}
