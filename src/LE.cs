namespace A {
  /// <summary>
  /// Marker of the services registered with ME.
  /// </summary>
  public interface LE {
  }
}
