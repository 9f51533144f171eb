// Writes small maps (.lst) and packages (.exe) in the layouts README "001_A" describes.
using System.IO;
using System.Text;

namespace A.Tests
{
    static class Files
    {
        public static string Temp(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "A.Tests", Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }

        static void Text(BinaryWriter w, string s)
        {
            byte[] b = Encoding.UTF8.GetBytes(s);
            w.Write(b.Length);
            w.Write(b);
        }

        /// <summary>A map of the given version; tags are (class, path, meta offset).</summary>
        public static string Map(int version, (string cls, string path, int meta)[] tags, params string[] strings)
        {
            var image = new MapImage(version);
            foreach (var tag in tags)
                image.TagAt(tag.cls, tag.path, tag.meta);
            foreach (string s in strings)
                image.String(s);
            return image.Save(Temp("map.lst"));
        }

        /// <summary>A package; entries are (type, name, data).</summary>
        public static string Package(params (int type, string name, byte[] data)[] entries)
        {
            string path = Temp("package.exe");
            int offset = 4;
            foreach (var e in entries)
                offset += 16 + Encoding.UTF8.GetByteCount(e.name);
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(entries.Length);
                foreach (var e in entries)
                {
                    w.Write(e.type);
                    w.Write(offset);
                    w.Write(e.data.Length);
                    Text(w, e.name);
                    offset += e.data.Length;
                }
                foreach (var e in entries)
                    w.Write(e.data);
            }
            return path;
        }
    }
}
