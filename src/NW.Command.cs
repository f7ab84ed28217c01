namespace A {
  public sealed partial class NW {
    /// <summary>
    /// The pending command (FBB 18864) warps the player to the checkpoint of the best run; it is
    /// counted in RunCounters.alp.
    /// </summary>
    private void ayc() 
    {
      RunCounters.A().alp.aye();
      this.context.World.QE<TR>(new TR("EVENT_SPAWN_SHIP"));
    }
  }
}
