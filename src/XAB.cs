namespace A
{
    sealed class XAB : PlatformSetup, I, YP
    {
        public XAB(string name, ScreenSize owner, string value) : base(name, owner, value)
        {
        }

        public AssetManager YC()
        {
            // Each call builds a new AssetManager pairing B().UB() with this instance.
            return new AssetManager(B().UB(), this);
        }
    }
}
