namespace A {
  /// <summary>
  /// Checkpoint: spawn column A and row B, and C the distance at which it is reached. The world
  /// repeats every length rows, so B is the row in the lap of that distance. D is the gate number
  /// shown to the player, its distance.
  /// </summary>
  public sealed class Checkpoint {
    readonly int x;
    readonly int y;
    readonly float position;
    readonly int length;
    public Checkpoint(int x, int y, float position, int length) 
    {
      this.x=x;
      this.y=y;
      this.position=position;
      this.length=length;
    }
    public float A() 
    {
      return x;
    }
    public float B() 
    {
      return y+GD.H((position-y)/length)*length;
    }
    public float C() 
    {
      return position;
    }
    public float D() 
    {
      return position;
    }
  }
}
