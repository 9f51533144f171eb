/*
 * Fills the NI lists for one record of a map by reading four count-and-pointer pairs at fixed
 * offsets from the record start. Each pointer becomes a reader position by subtracting map.eu, and
 * elements follow at a fixed stride per list. Every nested constructor seeks the shared reader
 * itself, so each block starts from a known position.
 */
using Adjutant.Library.Definitions;
using Adjutant.Library.DataTypes;

namespace A
{
    public class TI : NI
    {
        protected TI()
        {
        }

        public TI(MB map, int offset)
        {
            TO reader = map.ek;
            reader.A((long) offset);
            reader.A((long) (offset + 84));
            int count = ER.A(reader);
            // For example, count 3 with a pointer of map.eu + 1000 gives PI records at 1000, 1064
            // and 1128.
            int pointer = ER.A(reader) - map.eu;
            for (int i = 0; i < count; i++)
            {
                A.Add(new PI(map, pointer + 64*i));
            }
            reader.A((long) (offset + 96));
            count = ER.A(reader);
            pointer = ER.A(reader) - map.eu;
            for (int j = 0; j < count; j++)
            {
                // QI records sit 48 bytes apart.
                st.Add(new QI(map, pointer + 48*j));
            }
            reader.A((long) (offset + 140));
            count = ER.A(reader);
            pointer = ER.A(reader) - map.eu;
            for (int k = 0; k < count; k++)
            {
                // The last two lists use 8-byte elements.
                su.Add(new RI(map, pointer + 8*k));
            }
            reader.A((long) (offset + 152));
            count = ER.A(reader);
            pointer = ER.A(reader) - map.eu;
            for (int l = 0; l < count; l++)
            {
                sv.Add(new SI(map, pointer + 8*l));
            }
            reader.A((long) (offset + 164));
        }

        public sealed class PI : JI
        {
            /// <summary>
            /// Takes the name from reader.A(32), reads two values, then its own count-and-pointer
            /// pair at offset + 52 for OI elements 32 bytes apart.
            /// </summary>
            public PI(MB map, int offset)
            {
                TO reader = map.ek;
                reader.A((long) offset);
                A = reader.A(32);
                sw = GR.A(reader);
                B = GR.A(reader);
                reader.A((long) (offset + 52));
                int count = ER.A(reader);
                int pointer = ER.A(reader) - map.eu;
                for (int i = 0; i < count; i++)
                {
                    sx.Add(new OI(map, pointer + 32*i));
                }
                reader.A((long) (offset + 64));
            }

            public sealed class OI : II
            {
                /// <summary>
                /// Reads an int, skips the next int, reads four floats into sy, B, C and D, then
                /// builds sz from two more float reads.
                /// </summary>
                public OI(MB map, int offset)
                {
                    TO reader = map.ek;
                    reader.A((long) offset);
                    A = ER.A(reader);
                    ER.A(reader);
                    sy = LR.A(reader);
                    B = LR.A(reader);
                    C = LR.A(reader);
                    D = LR.A(reader);
                    sz = new RealQuat(LR.A(reader), LR.A(reader));
                }
            }
        }

        public sealed class QI : KI
        {
            /// <summary>
            /// Reads every field in one forward pass and skips the value between F and G. The
            /// format read into tg drives KI's size helpers.
            /// </summary>
            public QI(MB map, int offset)
            {
                TO reader = map.ek;
                reader.A((long) offset);
                ta = reader.A(4, true);
                tb = GR.A(reader);
                tc = GR.A(reader);
                td = HR.A(reader);
                te = new NO(HR.A(reader));
                tf = (TextureType) GR.A(reader);
                tg = (TextureFormat) GR.A(reader);
                th = new NO(GR.A(reader));
                ti = GR.A(reader);
                E = GR.A(reader);
                F = HR.A(reader);
                HR.A(reader);
                G = HR.A(reader);
                H = HR.A(reader);
                I = ER.A(reader);
                J = ER.A(reader);
            }
        }

        public sealed class RI : LI
        {
            /// <summary>
            /// Keeps the first int of the 8-byte element and reads past the second.
            /// </summary>
            public RI(MB map, int offset)
            {
                map.ek.A((long) offset);
                A = ER.A(map.ek);
                ER.A(map.ek);
            }
        }

        public sealed class SI : MI
        {
            /// <summary>
            /// Keeps the first int of the 8-byte element and reads past the second.
            /// </summary>
            public SI(MB map, int offset)
            {
                map.ek.A((long) offset);
                A = ER.A(map.ek);
                ER.A(map.ek);
            }
        }
    }
}
