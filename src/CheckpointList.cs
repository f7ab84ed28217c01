namespace A {
  /// <summary>
  /// Checkpoint list; empty slots are null.
  /// </summary>
  public sealed class CheckpointList {
    readonly Checkpoint[] checkpoints;
    public CheckpointList(Checkpoint[] checkpoints) 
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
    public Checkpoint awo(float distance) 
    {
      Checkpoint found=null;
      foreach(Checkpoint checkpoint in checkpoints)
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
