/*
 * Names the level lifecycle events as string constants, and CV carries one of them as its
 * NamedEvent name.
 */
namespace A {
  public sealed class CV : NamedEvent {
    public const string A="levelStart";
    public const string B="levelRestart";
    public const string C="levelPause";
    public const string D="levelResume";
    public const string E="levelAdsShown";
    public const string F="levelAdsHidden";
    public const string G="levelEnd";
    public const string H="lastTeleportUsed";
    public const string I="levelExit";
    public const string J="levelNext";
    /// <summary>
    /// Any string is accepted here; nothing checks it against the constants above.
    /// </summary>
    public CV(string name) : base(name) 
    {}
  }
}
