namespace A
{
    /// <summary>
    /// Base of UK; its bounds and node entries have the RenderModelV5 layouts.
    /// </summary>
    public abstract class NK : WI
    {
        public sealed class LK : RenderModelV5.BoundsV5
        {
            public LK(MB cache, int address) : base(cache, address)
            {
            }
        }

        public sealed class MK : RenderModelV5.NodeV5
        {
            public MK(MB cache, int address) : base(cache, address)
            {
            }
        }
    }
}
