namespace A {
  /// <summary>
  /// Terminal ship state installed on teardown: it neither moves nor changes state.
  /// </summary>
  public sealed class SR : VS {
    public void R() 
    {
    }
    public void I() 
    {
    }
    public float JD() 
    {
      return 0;
    }
    public void BB(RF clock, RF gameClock, PS turnInput) 
    {
    }
    public void MB() 
    {
    }
  }
}
