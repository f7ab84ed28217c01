namespace A {
  /// <summary>
  /// Marker of the services that Services holds.
  /// </summary>
  public interface LE {
  }
}
