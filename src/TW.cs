namespace A {
  /// <summary>
  /// Run counters: alo counts the teleports, alp the teleport commands.
  /// </summary>
  public sealed class TW {
    static readonly TW instance=new TW();
    public Counter alo=new Counter();
    public Counter alp=new Counter();
    public static TW A() 
    {
      return instance;
    }
  }
}
