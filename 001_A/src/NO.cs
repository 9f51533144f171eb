namespace A
{
    /// <summary>
    /// Flag bits read from a byte, short or int field; Values holds one entry per bit of the
    /// field's width, lowest bit first.
    /// </summary>
    public sealed class NO
    {
        public bool[] Values;

        public NO(byte value) : this(value, 8) { }

        public NO(short value) : this(value, 16) { }

        public NO(int value) : this(value, 32) { }

        NO(int value, int width)
        {
            Values = new bool[width];
            for (int i = 0; i < width; i++)
                Values[i] = (value >> i & 1) != 0;
        }
    }
}
