namespace A
{
    sealed class GameSetup : PlatformSetup, I, YP
    {
        public GameSetup(string configuration, ScreenSize deviceSize, string assetPath) : base(configuration, deviceSize, assetPath)
        {
        }

        public AssetManager YC()
        {
            // Each call builds a new AssetManager pairing B().UB() with this instance.
            return new AssetManager(B().UB(), this);
        }
    }
}
