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
    }
}
