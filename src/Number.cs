namespace A {
  /// <summary>
  /// Number that can be read and set.
  /// </summary>
  public sealed class Number {
    float value;
    public float A() 
    {
      return value;
    }
    public void B(float value) 
    {
      this.value=value;
    }
  }
}
