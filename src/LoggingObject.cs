namespace A {
  /// <summary>
  /// Base object that carries its own logger, named after its type.
  /// </summary>
  public abstract class LoggingObject {
    protected BD fe;
    protected LoggingObject() 
    {
      fe=LogFactory.A(GetType());
    }
  }
}
