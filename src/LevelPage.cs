namespace A {
    /// <summary>
    /// Page of one level: on start it makes the level current, then runs the game page on it.
    /// </summary>
    public sealed class LevelPage : UP {
        private PageNavigator navigator;

        private PageContext root;

        private VW level;

        private UP game;

        public LevelPage(PageNavigator navigator, PageContext root, VW level) {
            this.navigator = navigator;
            this.root = root;
            this.level = level;
        }

        public void R() {
            Services.A<LevelCatalogue>().currentLevel = level;
            game = new GamePage(navigator, root, level, level.Info);
            game.R();
        }

        public void I() {
            game.I();
        }

        public void BB() {
            game.BB();
        }

        public TP WC() {
            return TP.B;
        }
    }
}
