/*
 * Reads one record from the map's shared reader at offset: seven values in sequence, the first
 * wrapped in NO and the third cast to UN, then the int at offset + 28.
 */
using Adjutant.Library.Definitions;
using Adjutant.Library.DataTypes;

namespace A
{
    public sealed class HI : D
    {
        public HI(MB map, int offset)
        {
            TO reader = map.ek;
            reader.A((long) offset);
            A = new NO(GR.A(reader));
            v = HR.A(reader);
            aa = (UN) HR.A(reader);
            B = HR.A(reader);
            C = HR.A(reader);
            ab = GR.A(reader);
            E = GR.A(reader);
            reader.A((long) (offset + 28));
            N = ER.A(reader);
        }
    }
}
