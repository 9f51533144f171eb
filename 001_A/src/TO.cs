// The endian reader that every tag reader, the map file MB and the package UJ read through.
using System;
using System.IO;
using System.Text;

namespace A
{
    /// <summary>Byte order: A little-endian (maps, packages), B big-endian (RIFX, resource blobs, record ids).</summary>
    public enum CC { A, B }

    public class TO : BinaryReader
    {
        /// <summary>The byte order the number reads follow.</summary>
        public CC acp;

        /// <summary>Base offset added to every seek and taken off every position.</summary>
        public int acq;

        public TO(Stream input, CC order) : base(input)
        {
            acp = order;
        }

        /// <summary>Seeks to pos (relative to acq).</summary>
        public void A(long pos)
        {
            BaseStream.Position = pos + acq;
        }

        /// <summary>The position (relative to acq).</summary>
        public long A()
        {
            return BaseStream.Position - acq;
        }

        /// <summary>Skips n bytes.</summary>
        public void B(long n)
        {
            BaseStream.Position += n;
        }

        /// <summary>A fixed-length string, cut at its first zero byte.</summary>
        public string A(int length)
        {
            return A(length, false);
        }

        /// <summary>A fixed-length string; with reverse set, a four-character code stored as a number in the
        /// reader's byte order, read back in its natural order.</summary>
        public string A(int length, bool reverse)
        {
            byte[] bytes = base.ReadBytes(length);
            if (reverse && acp == CC.A)
                Array.Reverse(bytes);
            string s = Encoding.ASCII.GetString(bytes);
            int end = s.IndexOf('\0');
            return end < 0 ? s : s.Substring(0, end);
        }

        /// <summary>A 16-bit record id in the given byte order.</summary>
        public int cni(CC order)
        {
            byte[] b = base.ReadBytes(2);
            return order == CC.B ? (b[0] << 8) | b[1] : (b[1] << 8) | b[0];
        }

        /// <summary>The next record id, without moving on.</summary>
        public int cnm()
        {
            long pos = BaseStream.Position;
            int id = cni(CC.B);
            BaseStream.Position = pos;
            return id;
        }

        /// <summary>A string stored as its byte count (int) and its UTF-8 bytes.</summary>
        public string cnl()
        {
            return Encoding.UTF8.GetString(base.ReadBytes(ReadInt32()));
        }

        private byte[] Ordered(int n)
        {
            byte[] b = base.ReadBytes(n);
            if (b.Length < n)
                throw new EndOfStreamException();
            if (acp == CC.B)
                Array.Reverse(b);
            return b;
        }

        /// <summary>The names the Adjutant files use for A(long), B(long) and A(int).</summary>
        public void SeekTo(long pos) { A(pos); }
        public void Skip(long n) { B(n); }
        public string ReadString(int length) { return A(length); }

        public override short ReadInt16() { return BitConverter.ToInt16(Ordered(2), 0); }
        public override ushort ReadUInt16() { return BitConverter.ToUInt16(Ordered(2), 0); }
        public override int ReadInt32() { return BitConverter.ToInt32(Ordered(4), 0); }
        public override uint ReadUInt32() { return BitConverter.ToUInt32(Ordered(4), 0); }
        public override long ReadInt64() { return BitConverter.ToInt64(Ordered(8), 0); }
        public override float ReadSingle() { return BitConverter.ToSingle(Ordered(4), 0); }
        public override double ReadDouble() { return BitConverter.ToDouble(Ordered(8), 0); }
    }
}
