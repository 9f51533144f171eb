namespace A
{
    /// <summary>
    /// Base of UK; its bounds and node entries have the RenderModelV5 layouts.
    /// </summary>
    public abstract class NK : WI
    {
        public sealed class LK : WI.UI
        {
            public LK(MB cache, int address)
            {
                TO reader = cache.ek;
                reader.A((long)address);
                this.A = new MO(LR.A(reader), LR.A(reader));
                this.B = new MO(LR.A(reader), LR.A(reader));
                this.C = new MO(LR.A(reader), LR.A(reader));
                reader.A((long)(address + 64));
                this.ua = GR.A(reader);
            }
        }

        public sealed class MK : WI.VI
        {
            public MK(MB cache, int address)
            {
                cache.ek.A((long)address);
                this.ud = cache.eo.A(ER.A(cache.ek));
            }
        }
    }
}
