namespace A {
  /// <summary>
  /// File load result, raised by the loader under the outcome's name.
  /// </summary>
  public class FileLoadResult : NamedEvent {
    public FileLoadResult(string type, DF source) : base(type) 
    {}
  }
}
