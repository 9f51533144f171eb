using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The map's resource layouts: gy is one block of layout data, A its entries; an entry spans
    /// D bytes from C in gy and lists the offsets (gz) of the parts of a resource.
    /// </summary>
    public sealed class BD
    {
        public List<AD> A = new List<AD>();

        public byte[] gy;

        public sealed class AD
        {
            public int C;

            public int D;

            public List<Offset> gz = new List<Offset>();

            public sealed class Offset
            {
                public int B;
            }
        }
    }
}
