namespace A {
    /// <summary>
    /// An account report: its kind and state, the account id and the player name.
    /// </summary>
    public class GX {
        public readonly LX.KX A;

        public readonly LX.JX B;

        public readonly string C;

        public readonly string D;

        public GX(LX.KX type, LX.JX status, string id, string name) {
            this.A = type;
            this.B = status;
            this.C = id;
            this.D = name;
        }
    }
}
