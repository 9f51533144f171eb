namespace A
{
    /// <summary>
    /// A sound header: flags, format and the values HI reads.
    /// </summary>
    public abstract class D
    {
        public NO A;

        public int v;

        public UN aa;

        public int B;

        public int C;

        public int ab;

        public int E;

        public int N;
    }
}
