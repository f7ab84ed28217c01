namespace A {
  /// <summary>
  /// Player profile; A() tells whether the player has given a name.
  /// </summary>
  public sealed class PlayerProfile {
    static readonly PlayerProfile instance=new PlayerProfile();
    public static PlayerProfile ayh() 
    {
      return instance;
    }
    public bool A() 
    {
      return !string.IsNullOrEmpty(Services.A<MQ>().Z());
    }
  }
}
