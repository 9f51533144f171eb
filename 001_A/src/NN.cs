/*
 * Reads bitmap tag records through rsp.ek starting at a given position. BitmapTag reads a count
 * and an address at fixed offsets, turns each address into a local offset by subtracting rsp.eu,
 * and builds Sequence records 64 bytes apart and BitmapData records 48 bytes apart. Sequence reads
 * its sprites the same way, 32 bytes apart. SharedBitmapTag reads only the data list and, for a
 * negative position, first resolves it through a table in a separately opened file.
 */
using System.IO;

namespace A
{
    public class BitmapTag : NI
    {
        protected BitmapTag() { }
        public BitmapTag(MB rsp, int pos)
        {
            TO s = rsp.ek;
            s.A((long)pos);
            // The two values read after pos + 84 are the sequence count and an address. The
            // address minus rsp.eu locates record 0: an address of 5000 with eu 1000 puts record 2
            // at 4000 + 128 = 4128.
            s.A((long)(pos + 84));
            int count = ER.A(s);
            int off = ER.A(s) - rsp.eu;
            for (int i = 0; i < count; i++)
                this.A.Add(new Sequence(rsp, off + 64 * i));

            // The data list follows the same count-and-address pattern at pos + 96, with 48-byte
            // records.
            s.A((long)(pos + 96));
            count = ER.A(s);
            off = ER.A(s) - rsp.eu;
            for (int i = 0; i < count; i++)
                st.Add(new BitmapData(rsp, off + 48 * i));
        }

        public sealed class Sequence : JI
        {
            public Sequence(MB rsp, int pos)
            {
                TO s = rsp.ek;
                s.A((long)pos);
                this.A = s.A(32);
                sw = GR.A(s);
                B = GR.A(s);
                s.A((long)(pos + 52));
                int count = ER.A(s);
                int off = ER.A(s) - rsp.eu;
                for (int i = 0; i < count; i++)
                    sx.Add(new Sprite(rsp, off + 32 * i));

                s.A((long)(pos + 64));
            }

            public sealed class Sprite : II
            {
                public Sprite(MB rsp, int pos)
                {
                    TO s = rsp.ek;
                    s.A((long)pos);
                    A = GR.A(s);
                    short unknown = GR.A(s);
                    int unknown32 = ER.A(s);
                    sy = LR.A(s);
                    B = LR.A(s);
                    C = LR.A(s);
                    D = LR.A(s);
                    sz = new Adjutant.Library.DataTypes.RealQuat(LR.A(s), LR.A(s));
                }
            }
        }

        public sealed class BitmapData : KI
        {
            public BitmapData(MB rsp, int pos)
            {
                TO s = rsp.ek;
                s.A((long)pos);
                ta = s.A(4, true);
                tb = PKB.A(s);
                tc = PKB.A(s);
                td = PKB.A(s);
                tf = (Adjutant.Library.Definitions.TextureType)PKB.A(s);
                tg = (Adjutant.Library.Definitions.TextureFormat)PKB.A(s);
                te = new NO((int)PKB.A(s));
                ti = PKB.A(s);
                E = PKB.A(s);
                F = ER.A(s);
                // unchecked is required because 0x80000000 is a uint constant outside int's range.
                // Every entry read here gets this top bit set, while SharedBitmapTag's entries get
                // it only when they come from the separate file.
                I = ER.A(s) | unchecked((int)0x80000000);
                J = ER.A(s);

                s.A((long)(pos + 48));
            }

            /// <summary>
            /// A and B return tb and tc, the first two PKB.A values read after ta.
            /// </summary>
            public override int A() { return tb; }
            public override int B() { return tc; }
        }
    }

    public sealed class SharedBitmapTag : BitmapTag
    {
        protected SharedBitmapTag() { }
        public SharedBitmapTag(MB rsp, int pos)
        {
            // off starts as rsp.eu, so for a non-negative pos the data list resolves exactly as in
            // BitmapTag.
            int off = rsp.eu;
            TO s;
            FileStream z;
            // For a negative pos, pos + rsp.eu is an index into a table in another file. The value
            // at 8 is the table start and entries are 12 bytes apart, so start 100 with index 3
            // reads the new pos at 100 + 36 + 8 = 144. Setting off = -pos makes the later
            // subtraction add pos.
            if (pos < 0)
            {
                z = new FileStream(TT.A(rsp.D(), UQ.A(16652)), FileMode.Open, FileAccess.Read);
                s = new TO(z, CC.A);

                s.A((long)8);
                int start = ER.A(s);
                int index = pos + rsp.eu;
                s.A((long)(start + 12 * index + 8));
                pos = ER.A(s);
                off = -pos;
            }
            else s = rsp.ek;
            
            s.A((long)(pos + 96));
            int count = ER.A(s);
            int off2 = ER.A(s) - off;
            for (int i = 0; i < count; i++)
                st.Add(new SharedBitmapData(s, off2 + 48 * i));

            if (s != rsp.ek)
            {
                s.Close(); s.Dispose();

                foreach (NI.KI j in st)
                    j.I |= unchecked((int)0x80000000);
            }
        }

        public sealed class SharedBitmapData : KI
        {
            public SharedBitmapData(TO s, int pos)
            {
                s.A((long)pos);
                ta = s.A(4, true);
                tb = PKB.A(s);
                tc = PKB.A(s);
                td = PKB.A(s);
                tf = (Adjutant.Library.Definitions.TextureType)PKB.A(s);
                tg = (Adjutant.Library.Definitions.TextureFormat)PKB.A(s);
                te = new NO((int)PKB.A(s));
                ti = PKB.A(s);
                E = PKB.A(s);
                F = ER.A(s);
                I = ER.A(s);
                J = ER.A(s);

                s.A((long)(pos + 48));
            }

            public override int A() { return tb; }
            public override int B() { return tc; }
        }
    }
}
