/*
 * Keeps one shared GameConfiguration, made by the static initializer; avt always returns that same
 * instance.
 */
namespace A {
  /// <summary>
  /// Game configuration.
  /// </summary>
  public sealed class GameConfiguration {
    static readonly GameConfiguration instance=new GameConfiguration();
    public static GameConfiguration avt() 
    {
      return instance;
    }
  }
}
