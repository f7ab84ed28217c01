namespace A {
    /// <summary>
    /// One row of a ranking list: a player's name and score.
    /// </summary>
    public sealed class DatasetUnit {
        public string name;

        public float score;

        public DatasetUnit(string name, float score) {
            this.name = name;
            this.score = score;
        }
    }
}
