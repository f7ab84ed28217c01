namespace A {
  /// <summary>
  /// Whole-number counter: SE resets, aye adds one, QE reads.
  /// </summary>
  public sealed class Counter {
    int count;
    public void SE() 
    {
      count=0;
    }
    public int QE() 
    {
      return count;
    }
    public void aye() 
    {
      count++;
    }
  }
}
