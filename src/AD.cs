namespace A {
  /// <summary>
  /// Base object that carries its own logger, named after its type.
  /// </summary>
  public abstract class AD {
    protected BD fe;
    protected AD() 
    {
      fe=LogFactory.A(GetType());
    }
  }
}
