namespace A {
  /// <summary>
  /// Checkpoint list; empty slots are null.
  /// </summary>
  public sealed class RR {
    readonly PR[] checkpoints;
    public RR(PR[] checkpoints) 
    {
      this.checkpoints=checkpoints;
    }
    public bool A(float distance) 
    {
      return awo(distance)!=null;
    }
    /// <summary>
    /// The farthest checkpoint reached at the distance, or null before the first.
    /// </summary>
    public PR awo(float distance) 
    {
      PR found=null;
      foreach(PR checkpoint in checkpoints)
      {
        if(checkpoint!=null&&checkpoint.C()<=distance&&(found==null||checkpoint.C()>found.C()))
        {
          found=checkpoint;
        }
      }
      return found;
    }
  }
}
