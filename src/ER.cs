namespace A {
  /// <summary>
  /// Holder of the source and handler kinds that BR.HD and BR.ID take.
  /// </summary>
  public class ER {
    public class DR {
    }
    public class CR {
    }
  }
}
