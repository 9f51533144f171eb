/*
 * Writes integers, bytes, characters, strings and images through one BinaryWriter at the stream's
 * current position. Multi-byte integers and Unicode strings follow the inherited byteOrder.
 * RemoveSection and InsertBytes rewrite the whole stream from offset 0, so they need a readable,
 * seekable stream, and they leave Position at the new end. Dispose or Close flushes and closes the
 * writer.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;

namespace Xbox.IO
{
    public class Writer : BaseIO, IDisposable
    {
        private BinaryWriter writer;

        public Stream BaseStream { get; protected set; }

        public Writer(string filename)
        {
            // File.OpenWrite keeps an existing file's contents, so bytes beyond the last one
            // written keep their old values.
            BaseStream = File.OpenWrite(filename);
            writer = new BinaryWriter(BaseStream);
            byteOrder = ByteOrder.LittleEndian;
        }

        public Writer(string filename, ByteOrder bo)
        {
            BaseStream = File.OpenWrite(filename);
            writer = new BinaryWriter(BaseStream);
            byteOrder = bo;
        }

        public Writer(Stream fs)
        {
            BaseStream = fs;
            writer = new BinaryWriter(fs);
            byteOrder = ByteOrder.LittleEndian;
        }

        public Writer(Stream fs, ByteOrder bo)
        {
            BaseStream = fs;
            writer = new BinaryWriter(fs);
            byteOrder = bo;
        }

        /// <summary>
        /// Cuts out the bytes from startOffset up to, but not including, endOffset. For example,
        /// with a length of 10, a start of 2 and an end of 5, bytes 0-1 and 5-9 are kept and the
        /// new length is 7.
        /// </summary>
        public void RemoveSection(int startOffset, int endOffset)
        {
            byte[] startBytes = new byte[startOffset];
            BaseStream.Position = 0;
            BaseStream.Read(startBytes, 0, startOffset);
            byte[] endBytes = new byte[BaseStream.Length - endOffset];
            BaseStream.Position = endOffset;
            BaseStream.Read(endBytes, 0, endBytes.Length);
            BaseStream.Position = 0;
            Write(startBytes);
            Write(endBytes);
            // Without this truncation, the old tail would remain after the shorter rewritten data.
            BaseStream.SetLength(startBytes.Length + endBytes.Length);
        }

        /// <summary>
        /// Shifts everything from startOffset onward to make room for the new bytes. For example,
        /// with a length of 10, an offset of 4 and 3 new bytes, the result is bytes 0-3, then the 3
        /// new bytes, then the old bytes 4-9, for a length of 13.
        /// </summary>
        public void InsertBytes(int startOffset, byte[] bytes)
        {
            byte[] startBytes = new byte[startOffset];
            BaseStream.Position = 0;
            BaseStream.Read(startBytes, 0, startOffset);
            BaseStream.Position = startOffset;
            byte[] endBytes = new byte[BaseStream.Length - startOffset];
            BaseStream.Read(endBytes, 0, (Int32)BaseStream.Length - startOffset);
            BaseStream.Position = 0;
            Write(startBytes);
            Write(bytes);
            Write(endBytes);
            BaseStream.SetLength(startBytes.Length + bytes.Length + endBytes.Length);
        }

        /// <summary>
        /// BinaryWriter always writes little-endian. For big-endian, the BitConverter bytes are
        /// reversed on a little-endian machine, so 1 becomes 00 00 00 01. The other integer
        /// overloads below work the same way.
        /// </summary>
        public void Write(Int32 intt)
        {
            if (byteOrder == ByteOrder.BigEndian)
            {
                byte[] val = BitConverter.GetBytes(intt);
                Array.Reverse(val);
                writer.Write(val);
            }
            else writer.Write(intt);
        }

        public void Write(UInt32 intt)
        {
            if (byteOrder == ByteOrder.BigEndian)
            {
                byte[] val = BitConverter.GetBytes(intt);
                Array.Reverse(val);
                writer.Write(val);
            }
            else writer.Write(intt);
        }

        public void Write(Int16 shortt)
        {
            if (byteOrder == ByteOrder.BigEndian)
            {
                byte[] val = BitConverter.GetBytes(shortt);
                Array.Reverse(val);
                writer.Write(val);
            }
            else writer.Write(shortt);
        }

        public void Write(UInt16 ushortt)
        {
            if (byteOrder == ByteOrder.BigEndian)
            {
                byte[] val = BitConverter.GetBytes(ushortt);
                Array.Reverse(val);
                writer.Write(val);
            }
            else writer.Write(ushortt);
        }

        public void Write(long longg)
        {
            if (byteOrder == ByteOrder.BigEndian)
            {
                byte[] val = BitConverter.GetBytes(longg);
                Array.Reverse(val);
                writer.Write(val);
            }
            else writer.Write(longg);
        }

        public void Write(ulong ulongg)
        {
            if (byteOrder == ByteOrder.BigEndian)
            {
                byte[] val = BitConverter.GetBytes(ulongg);
                Array.Reverse(val);
                writer.Write(val);
            }
            else writer.Write(ulongg);
        }

        public void Write(byte[] bytes)
        {
            writer.Write(bytes);
        }

        /// <summary>
        /// Characters are encoded with the writer's default UTF-8 encoding and written without a
        /// length prefix.
        /// </summary>
        public void Write(char[] chars)
        {
            writer.Write(chars);
        }

        public void Write(char charr)
        {
            writer.Write(charr);
        }

        public void Write(byte bytee)
        {
            writer.Write(bytee);
        }

        /// <summary>
        /// The image's byte array is written raw, with no length or size header.
        /// </summary>
        public void Write(Image image)
        {
            Write(ImageByteArray.imageToByteArray(image));
        }

        /// <summary>
        /// Neither branch writes a length prefix or a terminator. When convertToUnicode is true,
        /// the string is first encoded as ASCII, so non-ASCII characters become '?'. Each character
        /// then takes two bytes in the stream's byte order, so "AB" becomes 00 41 00 42 in
        /// big-endian.
        /// </summary>
        public void Write(string str, bool convertToUnicode)
        {
            if (!convertToUnicode) writer.Write(str.ToCharArray());
            else if (byteOrder == ByteOrder.BigEndian)
            {
                byte[] runs = Encoding.Convert(Encoding.ASCII, Encoding.BigEndianUnicode, Encoding.ASCII.GetBytes(str));
                writer.Write(runs);
            }
            else
            {
                byte[] runs = Encoding.Convert(Encoding.ASCII, Encoding.Unicode, Encoding.ASCII.GetBytes(str));
                writer.Write(runs);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing && writer != null)
            {
                writer.Flush();
                writer.Close();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Setting writer to null makes a later Dispose skip the flush and close, because the
        /// writer is already closed.
        /// </summary>
        public void Close()
        {
            writer.Flush();
            writer.Close();
            writer.Dispose();
            writer = null;
        }
    }
}
