// The Halo 4 map with its sound packages (FQ), the sound formats (FO, Composer.SoundFormat), the output formats (KL)
// and the writers GI calls for each format (PG). No codec is applied: README ("## 001_A") says what plays.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Composer
{
    /// <summary>How a sound's data is stored.</summary>
    public enum SoundFormat { XMA, WwiseOGG, XWMA }
}

namespace A
{
    /// <summary>A map whose sounds lie in the two sound packages beside it.</summary>
    public class FQ : MB
    {
        /// <summary>The open sound packages, null until GI opens them.</summary>
        public List<T> A;

        /// <summary>The sounds found so far, by the id of the event that reaches them; null until the first batch.</summary>
        public Dictionary<uint, List<U>> aev;

        public FQ(string path) : base(path) { }
    }

    /// <summary>The output formats of the sound export.</summary>
    public enum KL { WAV }

    /// <summary>The storage format of a sound, from its RIFX header.</summary>
    public static class FO
    {
        /// <summary>
        /// XWMA for an XWMA file; for a WAVE file WwiseOGG when its codec is 0xFFFF (Wwise Vorbis), otherwise XMA (the
        /// RIFF data that PG.A writes out as it is). Any other file gets no member, which GI refuses as unknown.
        /// </summary>
        public static Composer.SoundFormat A(SN header)
        {
            if (header.FormatMagic == RN.B)
                return Composer.SoundFormat.XWMA;
            if (header.FormatMagic != RN.A)
                return (Composer.SoundFormat)(-1);
            return header.Codec == -1 ? Composer.SoundFormat.WwiseOGG : Composer.SoundFormat.XMA;
        }
    }

    /// <summary>Writes a sound read from a big-endian package as a little-endian RIFF file.</summary>
    public static class PG
    {
        /// <summary>A RIFF WAVE file: the header's format, its seek table, and the data (PCM samples turned to
        /// little-endian; other data as stored).</summary>
        public static void A(TO reader, int offset, SN header, string path)
        {
            byte[] data = Data(reader, offset, header);
            int width = header.Codec == 1 ? header.BitsPerSample / 8 : 1;
            for (int i = 0; i + width <= data.Length; i += width)
                System.Array.Reverse(data, i, width);
            Write(path, "WAVE", header, "seek", data);
        }

        /// <summary>A RIFF XWMA file: the header's format, its seek table as the dpds chunk, and the data as stored.</summary>
        public static void B(TO reader, int offset, SN header, string path)
        {
            Write(path, "XWMA", header, "dpds", Data(reader, offset, header));
        }

        /// <summary>The size bytes at offset, copied as they are.</summary>
        public static void B(TO reader, int offset, int size, string path)
        {
            reader.A((long)offset);
            File.WriteAllBytes(path, reader.ReadBytes(size));
        }

        private static byte[] Data(TO reader, int offset, SN header)
        {
            reader.A((long)(offset + header.DataOffset));
            return reader.ReadBytes(header.DataSize);
        }

        private static void Write(string path, string form, SN header, string seekChunk, byte[] data)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(Encoding.ASCII.GetBytes("RIFF"));
                w.Write(0);
                w.Write(Encoding.ASCII.GetBytes(form));
                w.Write(Encoding.ASCII.GetBytes("fmt "));
                w.Write(18 + header.ExtraData.Length);
                w.Write(header.Codec);
                w.Write(header.ChannelCount);
                w.Write(header.SampleRate);
                w.Write(header.BytesPerSecond);
                w.Write(header.BlockAlign);
                w.Write(header.BitsPerSample);
                w.Write((short)header.ExtraData.Length);
                w.Write(header.ExtraData);
                if (header.SeekOffsets != null)
                {
                    w.Write(Encoding.ASCII.GetBytes(seekChunk));
                    w.Write(4 * header.SeekOffsets.Length);
                    foreach (int seek in header.SeekOffsets)
                        w.Write(seek);
                }
                w.Write(Encoding.ASCII.GetBytes("data"));
                w.Write(data.Length);
                w.Write(data);
                w.Seek(4, SeekOrigin.Begin);
                w.Write((int)w.BaseStream.Length - 8);
            }
        }
    }
}
