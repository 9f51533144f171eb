// EQ and the package side (XN, OP, WN), as YN calls EQ: A(package, entry) for templates and scenes, B for the rest.
using System;
using System.IO;
using System.Linq;
using System.Text;
using Adjutant.Library.Definitions;
using Adjutant.Library.S3D;
using Xunit;

namespace A.Tests
{
    public class PackageViewerTests
    {
        /// <summary>A package in UJ's layout (README, "## 001_A"): the entry table, then each entry's data.</summary>
        static UJ Package(params (TagType type, string name, byte[] data)[] entries)
        {
            var table = new MemoryStream();
            var w = new BinaryWriter(table);
            int offset = 4 + entries.Sum(e => 16 + Encoding.UTF8.GetByteCount(e.name));
            w.Write(entries.Length);
            foreach (var e in entries)
            {
                byte[] name = Encoding.UTF8.GetBytes(e.name);
                w.Write((int)e.type); w.Write(offset); w.Write(e.data.Length); w.Write(name.Length); w.Write(name);
                offset += e.data.Length;
            }
            foreach (var e in entries) w.Write(e.data);
            string path = Reflect.Temp(".exe");
            File.WriteAllBytes(path, table.ToArray());
            return new UJ(path);
        }

        static byte[] Bytes(Action<BinaryWriter> write)
        {
            var s = new MemoryStream();
            write(new BinaryWriter(s));
            return s.ToArray();
        }

        static int Big(int v) { return (v >> 24 & 0xFF) | (v >> 8 & 0xFF00) | (v << 8 & 0xFF0000) | (v << 24); }

        [Fact]
        public void ATextureHeaderGivesItsSizeAndDdsHeader_AnUnknownFormatThrows()
        {
            byte[] embedded = Bytes(w => { w.Write(new byte[6]); w.Write(1346978644); w.Write(new byte[6]); w.Write(100); w.Write(60);
                                           w.Write(new byte[4]); w.Write(0); w.Write(new byte[6]); w.Write(12); w.Write(new byte[16]); });
            byte[] plain = Bytes(w => { w.Write(new byte[12]); w.Write(Big(100)); w.Write(Big(60)); w.Write(new byte[4]); w.Write(Big(6));
                                        w.Write(new byte[4]); w.Write(Big(17)); });
            byte[] unknown = Bytes(w => { w.Write(new byte[32]); w.Write(Big(99)); });
            UJ package = Package((TagType.Textures, "a", embedded), (TagType.Textures, "b", plain), (TagType.Textures, "c", unknown));

            var texture = new WN(package, package.Entries[0]);
            Assert.Equal(new[] { 100, 60, 3000 }, new[] { texture.A(), texture.B(), texture.C() });
            var header = new DdsHeader(texture);
            Assert.Equal(DdsHeader.FourCCCode.Dxt1, header.FourCC);
            Assert.Equal(3000, header.PitchOrLinearSize);
            Assert.Equal(package.Entries[0].A + 58, texture.DataOffset);

            texture = new WN(package, package.Entries[1]);
            Assert.Equal(TextureType.CubeMap, texture.Type);
            Assert.Equal(new[] { 128, 128, 128 * 128 * 6 }, new[] { texture.A(), texture.B(), texture.C() });
            Assert.Throws<Exception>(() => new WN(package, package.Entries[2]));
        }
    }
}
