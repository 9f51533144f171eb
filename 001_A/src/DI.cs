using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// Four lists of a tag's entries; BL and EL fill them. All start empty.
    /// </summary>
    public abstract class DI
    {
        public List<YH> A = new List<YH>();

        public List<ZH> qw = new List<ZH>();

        public List<BI> qx = new List<BI>();

        public List<CI> qy = new List<CI>();

        public abstract class YH
        {
            public string A;

            public override string ToString()
            {
                return A;
            }
        }

        public abstract class ZH
        {
            public int A, B, C, D, E;
        }

        public abstract class BI
        {
            public int A;

            public List<AI> qz = new List<AI>();

            public abstract class AI
            {
                public int A;
            }
        }

        public abstract class CI
        {
            public int A, B, C, D, E, F, G, H;
        }
    }
}
