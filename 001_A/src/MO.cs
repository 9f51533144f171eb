namespace A
{
    /// <summary>
    /// A range on one axis: ack the lower, acl the upper end.
    /// </summary>
    public struct MO
    {
        public float ack;

        public float acl;

        public MO(float min, float max)
        {
            ack = min;
            acl = max;
        }

        /// <summary>The names the Adjutant files use for the ends of a range.</summary>
        public float Min { get { return ack; } set { ack = value; } }
        public float Max { get { return acl; } set { acl = value; } }

        public float Length() { return acl - ack; }

        public float Midpoint() { return (ack + acl) / 2; }
    }
}
