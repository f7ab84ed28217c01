namespace A {
    /// <summary>
    /// Global scale settings: bw is the texture scale factor (1 or 2), set in Main.InitialiseApp.
    /// </summary>
    public static class Scaling {
        public static float bw;
    }
}
