// Writes a map file (.lst) in the layout MB reads (README, "## 001_A"): the header, a body whose
// parts the tests place at chosen offsets, then the tag, string, resource and layout tables.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace A.Tests
{
    class MapImage
    {
        public const int Mask = 0x1000, BodyStart = 64;
        public int Version;
        public string Definitions;
        public byte[] LayoutData = new byte[0];
        public List<string[]> Locales = new List<string[]>();
        readonly MemoryStream body = new MemoryStream();
        readonly List<Tuple<string, int, string>> tags = new List<Tuple<string, int, string>>();
        readonly List<string> strings = new List<string>();
        readonly List<byte[]> resources = new List<byte[]>();
        readonly List<int[]> layouts = new List<int[]>();

        public MapImage(int version) { Version = version; }

        /// <summary>Room for size bytes in the body; the result is its offset in the file.</summary>
        public int Alloc(int size)
        {
            int at = BodyStart + (int)body.Length;
            body.SetLength(body.Length + size);
            return at;
        }

        public int Ptr(int offset) { return offset + Mask; }

        public void Int(int at, params int[] values)
        {
            foreach (int v in values) { Put(at, BitConverter.GetBytes(v)); at += 4; }
        }

        public void Short(int at, params short[] values)
        {
            foreach (short v in values) { Put(at, BitConverter.GetBytes(v)); at += 2; }
        }

        public void Float(int at, params float[] values)
        {
            foreach (float v in values) { Put(at, BitConverter.GetBytes(v)); at += 4; }
        }

        public void Put(int at, byte[] bytes)
        {
            body.Position = at - BodyStart;
            body.Write(bytes, 0, bytes.Length);
        }

        /// <summary>A block of count entries of the given size, its count and pointer stored at at.</summary>
        public int Block(int at, int count, int size)
        {
            int start = Alloc(count * size);
            Int(at, count, Ptr(start));
            return start;
        }

        /// <summary>Adds a tag whose meta has the given size; the result is its meta offset.</summary>
        public int Tag(string classCode, string name, int size)
        {
            return TagAt(classCode, name, Alloc(size));
        }

        /// <summary>Adds a tag whose meta is at the given offset.</summary>
        public int TagAt(string classCode, string name, int meta)
        {
            tags.Add(Tuple.Create(classCode, meta, name));
            return meta;
        }

        public int String(string s) { strings.Add(s); return strings.Count - 1; }

        public int Resource(byte[] data) { resources.Add(data); return resources.Count - 1; }

        /// <summary>A layout spanning size bytes from start in LayoutData, with its part offsets.</summary>
        public int Layout(int start, int size, params int[] parts)
        {
            List<int> entry = new List<int> { start, size, parts.Length };
            entry.AddRange(parts);
            layouts.Add(entry.ToArray());
            return layouts.Count - 1;
        }

        public string Save(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(new byte[BodyStart]);
                w.Write(body.ToArray());
                int tagTable = Here(w);
                foreach (var t in tags) { w.Write(Encoding.ASCII.GetBytes(t.Item1)); w.Write(t.Item2); Text(w, t.Item3); }
                int stringTable = Here(w);
                foreach (string s in strings) Text(w, s);
                int resourceTable = Here(w);
                int dataAt = resourceTable + 8 * resources.Count;
                foreach (byte[] r in resources) { w.Write(dataAt); w.Write(r.Length); dataAt += r.Length; }
                foreach (byte[] r in resources) w.Write(r);
                int layoutTable = Here(w);
                foreach (int[] l in layouts) foreach (int v in l) w.Write(v);
                int layoutData = Here(w);
                w.Write(LayoutData);
                int definitions = 0;
                if (Definitions != null) { definitions = Here(w); Text(w, Definitions); }
                int localeTables = Here(w);
                foreach (string[] table in Locales) { w.Write(table.Length); foreach (string s in table) Text(w, s); }
                w.Seek(0, SeekOrigin.Begin);
                foreach (int v in new[] { Version, Mask, tags.Count, tagTable, strings.Count, stringTable, resources.Count,
                    resourceTable, layouts.Count, layoutTable, LayoutData.Length, layoutData, definitions, Locales.Count, localeTables })
                    w.Write(v);
            }
            return path;
        }

        static int Here(BinaryWriter w) { return (int)w.BaseStream.Position; }

        static void Text(BinaryWriter w, string s)
        {
            byte[] b = Encoding.UTF8.GetBytes(s);
            w.Write(b.Length);
            w.Write(b);
        }

        /// <summary>Big-endian bytes of the given ints, as resources and layout data are read.</summary>
        public static byte[] BigEndian(params int[] values)
        {
            byte[] b = new byte[values.Length * 4];
            for (int i = 0; i < values.Length; i++)
            {
                byte[] v = BitConverter.GetBytes(values[i]);
                Array.Reverse(v);
                v.CopyTo(b, 4 * i);
            }
            return b;
        }
    }
}
