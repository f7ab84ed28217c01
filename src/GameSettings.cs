namespace A {
  /// <summary>
  /// Game settings; all enables spawning at checkpoints.
  /// </summary>
  public sealed class GameSettings {
    static readonly GameSettings instance=new GameSettings();
    public bool all=true;
    public static GameSettings A() 
    {
      return instance;
    }
  }
}
