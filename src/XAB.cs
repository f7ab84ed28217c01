namespace A
{
    sealed class XAB : PlatformSetup, I, YP
    {
        public XAB(string name, ScreenSize owner, string value) : base(name, owner, value)
        {
        }

        public YW YC()
        {
            // Each call builds a new YW pairing B().UB() with this instance.
            return new YW(B().UB(), this);
        }
    }
}
