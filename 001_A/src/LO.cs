namespace A
{
    /// <summary>
    /// A box given by its ranges on the x (acj), y (B) and z (C) axes.
    /// </summary>
    public struct LO
    {
        public MO acj;

        public MO B;

        public MO C;
    }
}
