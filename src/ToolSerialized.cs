namespace A {
  /// <summary>
  /// Marks the members the design-tool serialiser writes.
  /// </summary>
  [System.AttributeUsage(System.AttributeTargets.Field | System.AttributeTargets.Property)]
  public sealed class ToolSerialized : System.Attribute {
  }
}
