namespace A
{
    sealed class XAB : MY, I, YP
    {
        public XAB(string name, KI owner, string value) : base(name, owner, value)
        {
        }

        public YW YC()
        {
            // Each call builds a new YW pairing B().UB() with this instance.
            return new YW(B().UB(), this);
        }
    }
}
