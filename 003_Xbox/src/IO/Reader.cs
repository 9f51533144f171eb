/*
 * Wraps a BinaryReader, which always decodes little-endian. In big-endian mode each multi-byte
 * value's bytes are reversed before BitConverter decodes them. Constructors without a ByteOrder
 * default to little-endian. Single bytes, chars, raw byte arrays and ReadString ignore the
 * setting. The stream given in is used directly as BaseStream, so position changes made elsewhere
 * apply here too.
 */
using System;
using System.IO;
using System.Text;

namespace Xbox.IO
{
    public class Reader : BaseIO, IDisposable
    {
        private BinaryReader reader;

        public Stream BaseStream { get; protected set; }

        public Reader(string filename)
        {
            reader = new BinaryReader(File.OpenRead(filename));
            BaseStream = reader.BaseStream;
            byteOrder = ByteOrder.LittleEndian;
        }

        public Reader(string filename, ByteOrder bo)
        {
            reader = new BinaryReader(File.OpenRead(filename));
            BaseStream = reader.BaseStream;
            byteOrder = bo;
        }

        public Reader(Stream fs)
        {
            reader = new BinaryReader(fs);
            BaseStream = fs;
            byteOrder = ByteOrder.LittleEndian;
        }

        public Reader(Stream fs, ByteOrder bo)
        {
            reader = new BinaryReader(fs);
            BaseStream = fs;
            byteOrder = bo;
        }

        public void Close()
        {
            reader.Close();
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the BinaryReader is closed here, which also closes the underlying stream.
            if (disposing)
                reader.Close();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // reads count bytes and flips them so BitConverter sees them in little endian order
        private byte[] ReadSwapped(int count)
        {
            // For example, the stored bytes 00 01 00 00 become 00 00 01 00, which BitConverter
            // reads as 0x10000. Near the end of the stream fewer bytes can come back, and
            // BitConverter then throws.
            byte[] bytes = reader.ReadBytes(count);
            Array.Reverse(bytes);
            return bytes;
        }

        public byte[] ReadBytes(int length)
        {
            return reader.ReadBytes(length);
        }

        public byte ReadByte()
        {
            return reader.ReadByte();
        }

        public short ReadInt16()
        {
            if (byteOrder == ByteOrder.BigEndian)
                return BitConverter.ToInt16(ReadSwapped(2), 0);
            return reader.ReadInt16();
        }

        public ushort ReadUInt16()
        {
            if (byteOrder == ByteOrder.BigEndian)
                return BitConverter.ToUInt16(ReadSwapped(2), 0);
            return reader.ReadUInt16();
        }

        public int ReadInt32()
        {
            if (byteOrder == ByteOrder.BigEndian)
                return BitConverter.ToInt32(ReadSwapped(4), 0);
            return reader.ReadInt32();
        }

        public uint ReadUInt32()
        {
            if (byteOrder == ByteOrder.BigEndian)
                return BitConverter.ToUInt32(ReadSwapped(4), 0);
            return reader.ReadUInt32();
        }

        public long ReadInt64()
        {
            if (byteOrder == ByteOrder.BigEndian)
                return BitConverter.ToInt64(ReadSwapped(8), 0);
            return reader.ReadInt64();
        }

        public ulong ReadUInt64()
        {
            if (byteOrder == ByteOrder.BigEndian)
                return BitConverter.ToUInt64(ReadSwapped(8), 0);
            return reader.ReadUInt64();
        }

        public char ReadChar()
        {
            return reader.ReadChar();
        }

        public char[] ReadChars(int length)
        {
            return reader.ReadChars(length);
        }

        public float ReadSingle()
        {
            if (byteOrder == ByteOrder.BigEndian)
                return BitConverter.ToSingle(ReadSwapped(4), 0);
            return reader.ReadSingle();
        }

        public double ReadDouble()
        {
            if (byteOrder == ByteOrder.BigEndian)
                return BitConverter.ToDouble(ReadSwapped(8), 0);
            return reader.ReadDouble();
        }

        /// <summary>
        /// The length counts characters, which are decoded with BinaryReader's encoding, so it is
        /// not a byte count.
        /// </summary>
        public string ReadString(int length)
        {
            return new string(reader.ReadChars(length));
        }

        /// <summary>
        /// Here the length is in bytes, two per UTF-16 character.
        /// </summary>
        public string ReadUnicodeString(int length)
        {
            if (byteOrder == ByteOrder.BigEndian)
                return Encoding.BigEndianUnicode.GetString(reader.ReadBytes(length));
            return Encoding.Unicode.GetString(reader.ReadBytes(length));
        }

        // reads up to (not past) the two-byte null terminator
        public string ReadNullTerminatedUnicodeString()
        {
            int length = 0;
            long start = BaseStream.Position;
            // Bytes are never negative, so a sum of zero means both bytes of the pair are zero.
            // For example, 00 48 00 69 00 00 gives a length of 4. A missing terminator makes
            // ReadByte throw at the end of the stream.
            while (ReadByte() + ReadByte() != 0)
                length += 2;
            // The position is rewound and the string is read again, which leaves the stream on the
            // terminator; callers skip those 2 bytes themselves.
            BaseStream.Position = start;
            return ReadUnicodeString(length);
        }
    }
}
