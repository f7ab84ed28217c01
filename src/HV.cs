/*
 * Event that carries the GV achievement that was passed; its name comes from FBB.A(17832) rather
 * than from aio.
 */
namespace A {
  public sealed class HV : NamedEvent {
    public const string aio="achievementPassed";
    GV achievement;
    public HV(GV achievement) : base(FBB.A(17832)) 
    {
      this.achievement=achievement;
    }
    public GV A() 
    {
      return achievement;
    }
  }
}
