namespace A {
  /// <summary>
  /// Run counters: alo counts the teleports, alp the teleport commands.
  /// </summary>
  public sealed class RunCounters {
    static readonly RunCounters instance=new RunCounters();
    public Counter alo=new Counter();
    public Counter alp=new Counter();
    public static RunCounters A() 
    {
      return instance;
    }
  }
}
