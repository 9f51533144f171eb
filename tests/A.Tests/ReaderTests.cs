// The tag readers on maps and a package written by the tests: DF (or the program's reader) picks
// the reader for the map's version, the reader reads the values back.
using System;
using System.IO;
using System.Linq;
using System.Text;
using Adjutant;
using Adjutant.Library.DataTypes;
using Adjutant.Library.Definitions;
using Adjutant.Library.S3D;
using Adjutant.Tags.Types;
using Xunit;

namespace A.Tests
{
    public class ReaderTests
    {
        static readonly string Folder = Path.Combine(Path.GetTempPath(), "A.ReaderTests");

        static MB Open(MapImage image, string name)
        {
            return new MB(image.Save(Path.Combine(Folder, name + ".lst")));
        }

        [Fact]
        public void BitmapTag_ReadsSequencesEntriesAndTheirDdsHeader()
        {
            var image = new MapImage(0);
            int meta = image.Tag("bitm", "fx\\fire", 108);
            int sequence = image.Block(meta + 84, 1, 64);
            image.Put(sequence, Encoding.ASCII.GetBytes("flame"));
            int entry = image.Block(meta + 96, 1, 48);
            image.Put(entry, Encoding.ASCII.GetBytes("mtib"));
            image.Short(entry + 4, 100, 64, 1, (short)TextureType.Texture2D, (short)TextureFormat.DXT1, 5, 0, 0);
            image.Int(entry + 20, 7, 0x200, 3200);
            MB map = Open(image, "bitmap");

            var tag = new BitmapTag(map, map.en.A(0).fm);
            NI.KI bitmap = tag.st.Single();
            Assert.Equal("flame", tag.A.Single().A);
            Assert.Equal("bitm", bitmap.ta);
            Assert.Equal(new object[] { 100, 64, TextureFormat.DXT1, unchecked(0x200 | (int)0x80000000), 3200 },
                new object[] { bitmap.tb, bitmap.tc, bitmap.tg, bitmap.I, bitmap.J });
            Assert.Equal(new[] { true, false, true }, bitmap.te.Values.Take(3));

            var header = new DdsHeader(bitmap);
            var stream = new MemoryStream();
            header.Write(new BinaryWriter(stream));
            stream.Position = 0;
            var read = new DdsHeader();
            read.Read(new BinaryReader(stream));
            Assert.Equal(128, stream.Length);
            Assert.Equal(new object[] { 64, 100, 3200, DdsHeader.FourCCCode.Dxt1 },
                new object[] { read.Height, read.Width, read.PitchOrLinearSize, read.FourCC });
        }

        // A negative position selects the shared file beside the map, which is absent here.
        [Fact]
        public void SharedBitmapTag_WithoutTheSharedFile_Throws()
        {
            MB map = Open(new MapImage(0), "shared");
            Assert.Throws<FileNotFoundException>(() => new SharedBitmapTag(map, -MapImage.Mask));
        }

        // Version 0 takes the first shader layout (materials at +56, 172 bytes), 12 the Adjutant
        // one (+40, 132 bytes); both through DefinitionsManager, the Adjutant name of DF.
        [Theory]
        [InlineData(0, 56, 172, typeof(ScenarioModel))]
        [InlineData(12, 40, 132, typeof(ScenarioStructureBSPCacheFileTagDataBlock))]
        public void ShaderReader_ReadsMaterialsAndBitmapReferences(int version, int materialsAt, int stride, Type reader)
        {
            var image = new MapImage(version);
            int meta = image.Tag("shad", "shaders\\rock", 200);
            image.Int(meta + 12, 0x00020000);
            int material = image.Block(meta + materialsAt, 1, stride);
            image.Int(material + 12, 9);
            int bitmap = image.Block(material + 16, 2, 24);
            image.Int(bitmap + 24 + 12, 0x00010004, 77);
            image.Short(bitmap + 24 + 20, 3);
            int transform = image.Block(material + 28, 1, 16);
            image.Float(transform, 1f, 2f, 3f, 4f);
            MB map = Open(image, "shader" + version);

            I shader = DefinitionsManager.GetShader(map, map.en.A(0));
            Assert.IsType(reader, shader);
            I.H.F reference = shader.Materials.Single().Bitmaps[1];
            Assert.Equal(new[] { 0x00020000, 9, 0x00010004, 77, 3 },
                new[] { shader.TagID, shader.ad[0].A, reference.A, reference.B, reference.C });
            Assert.Equal(new[] { 1f, 2f, 3f, 4f }, shader.ad[0].aj.Select(t => new[] { t.A, t.B, t.C, t.D }).Single());
        }

        // A model of the first layout ("mode" tag, version 0): one section of three vertices and three
        // indices in resource 0, positions scaled into the section's bounds.
        static MB ModelMap(string name, bool definitions)
        {
            var image = new MapImage(0);
            int model = image.Tag("mode", "objects\\box", 900);
            int zone = image.Tag("zone", "objects\\box_zone", 16);
            image.Int(image.Block(model + 12, 1, 104) + 12, 0);
            image.Int(model + 1732, 1);
            int resource = image.Block(zone + 4, 1, 436);
            image.Short(resource + 2, 0);
            int section = image.Alloc(76);
            image.Int(resource + 312, image.Ptr(section));
            image.Int(resource + 428, 0);
            image.Int(model + 740, 1, 0);
            int parts = image.Alloc(4);
            image.Int(section, 1, image.Ptr(parts), 0, 0, 0x12);
            image.Int(parts, 3);
            image.Float(image.Block(model + 752, 1, 44), 10, 20, 0, 4, -1, 1, 0, 0, 0, 0);
            image.Int(image.Block(model + 192, 1, 36) + 12, 0x00030002);

            float[] positions = { 0, 0, 0, 1, 0.5f, 0.25f, 0.5f, 1, 1 };
            var raw = new MemoryStream();
            foreach (float p in positions) raw.Write(Big(BitConverter.GetBytes(p)), 0, 4);
            foreach (short i in new short[] { 0, 1, 2 }) raw.Write(Big(BitConverter.GetBytes(i)), 0, 2);
            image.Resource(raw.ToArray());
            // Layout: one vertex buffer (7 ints, B = 3 vertices), its info, one index buffer, its info,
            // four extra entries, then the buffer counts 24 and 12 bytes before the end.
            image.LayoutData = MapImage.BigEndian(new[] { 3, 0, 0, 0, 0, 0, 0 }.Concat(new int[3 + 6 + 3 + 12])
                .Concat(new[] { 1, 0, 0, 1, 0, 0 }).ToArray());
            image.Layout(0, image.LayoutData.Length, 0, 0, 36);
            if (definitions)
                image.Definitions = "<formats><format uq14440=\"12\" uq2182=\"world\">" +
                    "<value uq4791=\"0\" uq18064=\"0\" uq14440=\"Float32_3\" uq18152=\"position\" uq18163=\"0\" /></format></formats>";
            return Open(image, name);
        }

        static byte[] Big(byte[] bytes)
        {
            Array.Reverse(bytes);
            return bytes;
        }

        [Fact]
        public void ModelReader_ReadsSectionsWithVerticesAndIndicesFromItsResource()
        {
            MB map = ModelMap("model", true);
            WI model = DF.cmg(map, map.en.A(0));
            Assert.IsType<RenderModelV1>(model);
            model.A();

            OE.FE section = model.tq.Single();
            Assert.Equal(0x00030002, model.tp.Single().A);
            Assert.Equal(new[] { 0, 1, 2 }, section.jp);
            Assert.Equal(3, section.jo.Length);
            RealQuat middle = section.jo[1]["position"].Data;
            Assert.Equal(new[] { 20f, 2f, -0.5f }, new[] { middle.X, middle.Y, middle.Z });
        }

        [Fact]
        public void ModelReader_WithoutVertexDefinitions_Throws()
        {
            MB map = ModelMap("model-nodefs", false);
            WI model = DF.cmg(map, map.en.A(0));
            Exception e = Assert.Throws<Exception>(() => model.A());
            Assert.StartsWith("Geometry mesh resource has no vertex buffers", e.Message);
        }

        [Fact]
        public void StringSlicesAndSoundIds_ReadThroughDF()
        {
            var image = new MapImage(12);
            int strings = image.Tag("unic", "ui\\strings", 96);
            image.Int(strings + 8, 5, 2);
            int sound = image.Tag("snd!", "sound\\wind", 8);
            image.Int(sound, unchecked((int)0xDEADBEEF), 7);
            MB map = Open(image, "strings");

            BF slices = DF.cml(map, map.en.A(0));
            Assert.Equal(new[] { 12, 5, 2 }, new[] { slices.B.Count, slices.A[1], slices.B[1] });
            var ids = (GG)DF.cmj(map, map.en.A(1));
            Assert.Equal(new[] { 0xDEADBEEF, 7u }, new[] { ids.A, ids.B });
        }

        [Fact]
        public void SoundHeader_ReadsItsFields()
        {
            var image = new MapImage(7);
            int meta = image.Tag("snd!", "sound\\door", 32);
            image.Short(meta, 3);
            image.Put(meta + 2, new byte[] { 2, 1, 44, 1 });
            image.Short(meta + 6, 22050, -1);
            image.Int(meta + 28, 4096);
            MB map = Open(image, "sound");

            var sound = new HI(map, map.en.A(0).fm);
            Assert.Equal(new object[] { 2, UN.B, 44, 1, 22050, -1, 4096 },
                new object[] { sound.v, sound.aa, sound.B, sound.C, sound.ab, sound.E, sound.N });
            Assert.Equal(new[] { true, true, false }, sound.A.Values.Take(3));
        }

        [Fact]
        public void Dependencies_ReadsEntriesLoadOrderAndData()
        {
            var image = new MapImage(9);
            int meta = image.Tag("deps", "globals\\deps", 0x94);
            int entry = image.Block(meta + 0x24, 1, 0x60);
            image.Int(entry + 0x0C, 5);
            image.Int(entry + 0x18, 0x40, 0x80);
            image.Int(image.Block(entry + 0x48, 1, 8), 0, 0x30000006);
            image.Int(image.Block(entry + 0x54, 1, 8), 4, 0x1234);
            int data = image.Alloc(3);
            image.Put(data, new byte[] { 1, 2, 3 });
            image.Int(meta + 0x84, 3, 0, 0, image.Ptr(data));
            MB map = Open(image, "dependencies");

            var table = new Dependencies(map, map.en.A(0).fm);
            TagStructure read = table.Entries.Single();
            Assert.Equal(new[] { 5, 0x40, 0x80 }, new[] { read.TagIndex, read.Offset, read.Size });
            Assert.Equal(new[] { 3, 6 }, new[] { read.LoadBefore[0].TagGlobalsIndex, read.LoadBefore[0].TagIndex });
            Assert.Equal(new[] { 4, 0x1234 }, new[] { read.LoadAfter[0].TagIndex, read.LoadAfter[0].BaseAddress });
            Assert.Equal(new byte[] { 1, 2, 3 }, table.Data);
        }

        // A package whose entry holds one record: 16-bit id (big-endian), end offset, then the body.
        static UJ Package(string name, int recordId)
        {
            var body = new MemoryStream();
            var w = new BinaryWriter(body);
            w.Write(new[] { (byte)(recordId >> 8), (byte)recordId });
            w.Write(0);
            foreach (int v in new[] { 1, 2, 3 }) w.Write(v);
            foreach (float v in new[] { -1f, -2f, -3f, 1f, 2f, 3f, 0.5f, 0.25f, 0.125f }) w.Write(v);
            byte[] record = body.ToArray();
            byte[] title = Encoding.UTF8.GetBytes("scene");
            int offset = 4 + 12 + 4 + title.Length;
            BitConverter.GetBytes(offset + record.Length).CopyTo(record, 2);

            string path = Path.Combine(Folder, name + ".exe");
            Directory.CreateDirectory(Folder);
            using (var file = new BinaryWriter(File.Create(path)))
            {
                file.Write(1);
                file.Write((int)TagType.Scene);
                file.Write(offset);
                file.Write(record.Length);
                file.Write(title.Length);
                file.Write(title);
                file.Write(record);
            }
            return new UJ(path);
        }

        [Fact]
        public void PackageModelRecord_ReadsIdsBoundsAndOffset()
        {
            UJ package = Package("package", 8194);
            package.ux.A((long)package.Entries[0].A);

            var record = new RM(package.ux);
            Assert.Equal(new[] { 1, 2, 3 }, new[] { record.A, record.B, record.C });
            Assert.Equal(new[] { -1f, 1f, -3f, 3f }, new[] { record.xq.acj.ack, record.xq.acj.acl, record.xq.C.ack, record.xq.C.acl });
            Assert.Equal(new[] { 0.5f, 0.25f, 0.125f }, new[] { record.xr.X, record.xr.Y, record.xr.Z });
        }

        [Fact]
        public void ReaderErrors_UnknownTagIsNull_WrongRecordIdThrows()
        {
            MB map = Open(new MapImage(0), "empty");
            Assert.Null(map.en.A(7));

            UJ package = Package("wrong-record", 8450);
            package.ux.A((long)package.Entries[0].A);
            Assert.Throws<InvalidOperationException>(() => new RM(package.ux));
        }
    }
}
