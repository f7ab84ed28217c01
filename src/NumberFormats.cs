namespace A {
    /// <summary>
    /// Number formats: XA shows a distance as whole metres (YU).
    /// </summary>
    public static class NumberFormats {
        public static string XA = "0";
    }
}
