namespace A
{
    /// <summary>
    /// A sound definition: the two sound ids (A, B) the sound banks are searched for, stored as
    /// uints at the tag's meta.
    /// </summary>
    public sealed class GG
    {
        public uint A;

        public uint B;

        public GG(MB map, int offset)
        {
            map.ek.A((long)offset);
            A = BR.A(map.ek);
            B = BR.A(map.ek);
        }
    }
}
