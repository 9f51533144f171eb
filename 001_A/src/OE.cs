using System.Collections.Generic;
using Adjutant.Library.DataTypes;

namespace A
{
    /// <summary>
    /// Geometry parts shared by the model readers. The element layouts the readers below use are
    /// written down in README ("## 001_A"): no caller names them.
    /// </summary>
    public abstract class OE
    {
        public int B;

        /// <summary>A shader reference: A is the shader tag's id, at +12 of the entry.</summary>
        public abstract class CE
        {
            public int A;

            protected CE(MB map, int offset)
            {
                map.ek.A((long)(offset + 12));
                A = ER.A(map.ek);
            }
        }

        /// <summary>
        /// A section: jm the index count of each part, jq its vertex buffer, C its index buffer,
        /// F its vertex format id; jo and jp are filled from the raw geometry.
        /// </summary>
        public abstract class FE
        {
            public List<int> jm = new List<int>();

            public int jq;

            public int C;

            public int F;

            public Vertex[] jo;

            public int[] jp;

            /// <summary>
            /// Reads the part count and pointer, jq, C and F, then one int per part.
            /// </summary>
            protected FE(MB map, int offset)
            {
                TO reader = map.ek;
                reader.A((long)offset);
                int count = ER.A(reader);
                int pointer = ER.A(reader) - map.eu;
                jq = ER.A(reader);
                C = ER.A(reader);
                F = ER.A(reader);
                for (int i = 0; i < count; i++)
                {
                    reader.A((long)(pointer + 4 * i));
                    jm.Add(ER.A(reader));
                }
            }

            /// <summary>The number of indices the parts use together.</summary>
            public int B()
            {
                int count = 0;
                foreach (int part in jm)
                    count += part;
                return count;
            }
        }

        /// <summary>
        /// Compression bounds of a section: x, y, z (js, B, C) and the texture coordinates u, v
        /// (D, E).
        /// </summary>
        public class GE
        {
            public MO js, B, C, D, E;

            public GE()
            {
            }

            protected GE(MB map, int offset)
            {
                TO reader = map.ek;
                reader.A((long)offset);
                js = new MO(LR.A(reader), LR.A(reader));
                B = new MO(LR.A(reader), LR.A(reader));
                C = new MO(LR.A(reader), LR.A(reader));
                D = new MO(LR.A(reader), LR.A(reader));
                E = new MO(LR.A(reader), LR.A(reader));
            }
        }

        /// <summary>A vertex buffer: jt its offset in the raw data, B its vertex count.</summary>
        public sealed class JE
        {
            public int jt, B, C, D, E, F, G, H;
        }

        public sealed class KE
        {
            public int A, B, C;
        }

        /// <summary>An index buffer: A its offset in the raw data.</summary>
        public sealed class LE
        {
            public int A, B, C, D, E, F, G, H;
        }

        public sealed class ME
        {
            public int A, B, C;
        }

        public sealed class NE
        {
            public int A, B, C;
        }
    }

    /// <summary>Element readers of the first model layouts (RenderModelV1–V3).</summary>
    public static class EH
    {
        public sealed class XG : OE.CE
        {
            public XG(MB map, int offset) : base(map, offset) { }
        }

        public sealed class AH : OE.FE
        {
            public AH(MB map, int offset) : base(map, offset) { }
        }

        public sealed class BH : OE.GE
        {
            public BH(MB map, int offset) : base(map, offset) { }
        }

        public sealed class TG
        {
            public TG(MB map, int offset) { }
        }

        public sealed class DH
        {
            public DH(MB map, int offset) { }
        }
    }

    /// <summary>Element readers of the later model layouts (RenderModelV4–V5, UK, VK).</summary>
    public static class PH
    {
        public sealed class KH : OE.CE
        {
            public KH(MB map, int offset) : base(map, offset) { }
        }

        public sealed class NH : OE.FE
        {
            public NH(MB map, int offset) : base(map, offset) { }
        }

        public sealed class OH : OE.GE
        {
            public OH(MB map, int offset) : base(map, offset) { }
        }

        public sealed class JH
        {
            public JH(MB map, int offset) { }
        }
    }
}
