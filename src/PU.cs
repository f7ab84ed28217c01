/*
 * Names the HUD click events as string constants, and PU carries one of them as its event name.
 */
namespace A {
  public sealed class PU : NamedEvent {
    public const string A="teleportIconClicked";
    public const string B="pauseButtonClicked";
    public const string C="helpZoneClicked";
    public PU(string name) : base(name) 
    {}
  }
}
