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
        static MB Open(MapImage image, string name)
        {
            return new MB(image.Save(Files.Temp(name + ".lst")));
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
        static MB ModelMap(string name, string formatId)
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
            if (formatId != null)
                image.Definitions = "<formats><format uq14440=\"" + formatId + "\" uq2182=\"world\">" +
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
            MB map = ModelMap("model", "12");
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

        // The section's format 0x12: no definitions at all, or none with that id.
        [Theory]
        [InlineData(null, "Geometry mesh resource has no vertex buffers")]
        [InlineData("13", "uq14449")]
        public void ModelReader_WithoutTheSectionsVertexFormat_Throws(string formatId, string message)
        {
            MB map = ModelMap("model-" + formatId, formatId);
            WI model = DF.cmg(map, map.en.A(0));
            Exception e = Assert.Throws<Exception>(() => model.A());
            Assert.StartsWith(message, e.Message);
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
        public void NameLists_ReadStateAndSpriteNamesThroughTheStringTable()
        {
            var image = new MapImage(9);
            int meta = image.Tag("sily", "ui\\states", 0x78);
            image.Int(image.Block(meta + 0x48, 2, 4), 2, 0);
            image.Int(image.Block(meta + 0x6C, 1, 4), 1);
            image.String("idle");
            image.String("open");
            image.String("closed");
            MB map = Open(image, "names");

            var lists = new AB(map, map.en.A(0).fm);
            Assert.Equal(new[] { "closed", "idle", "open" },
                lists.State.Select(n => n.ToString()).Concat(lists.Sprite.Select(n => n.Name)));
        }

        [Fact]
        public void EntryLists_ReadNamedEntriesValuesAndNestedLists()
        {
            var image = new MapImage(9);
            int meta = image.Tag("effe", "fx\\spark", 60);
            image.Put(image.Block(meta + 12, 1, 264), Encoding.ASCII.GetBytes("spark"));
            int value = image.Block(meta + 24, 1, 88);
            image.Int(value, 0);
            image.Short(value + 4, 6);
            image.Int(value + 8, 7, 8, 9);
            image.Short(value + 84, 10);
            int group = image.Block(meta + 36, 1, 16);
            image.Int(group, 11);
            image.Int(image.Block(group + 4, 1, 16) + 4, 12);
            int link = image.Block(meta + 48, 1, 16);
            image.Short(link, 13, 14);
            image.Int(link + 4, 15, 16);
            image.Short(link + 12, 17, 18);
            MB map = Open(image, "entries");

            var tag = new BL(map, map.en.A(0).fm);
            DI.ZH v = tag.qw.Single();
            DI.CI l = tag.qy.Single();
            Assert.Equal("spark", tag.A.Single().A);
            Assert.Equal(new[] { 6, 7, 8, 9, 10, 11, 12 }, new[] { v.A, v.B, v.C, v.D, v.E, tag.qx[0].A, tag.qx[0].qz[0].A });
            Assert.Equal(new[] { 13, 14, -1, 15, 16, -1, 17, 18 }, new[] { l.A, l.B, l.C, l.D, l.E, l.F, l.G, l.H });
        }

        [Fact]
        public void ModelLikeTag_ReadsNameFlagsShadersSectionsAndBounds()
        {
            var image = new MapImage(12);
            int meta = image.Tag("sbsp", "levels\\hall", 252);
            image.Int(meta, image.String("hall"), 5);
            image.Int(meta + 28, 3);
            image.Int(image.Block(meta + 72, 1, 44) + 12, 0x00040001);
            int section = image.Block(meta + 104, 1, 112);
            int parts = image.Alloc(8);
            image.Int(section, 2, image.Ptr(parts), 1, 2, 0x21);
            image.Int(parts, 6, 9);
            image.Float(image.Block(meta + 128, 1, 52), -5, 5);
            image.Int(meta + 248, 42);
            MB map = Open(image, "modellike");

            var tag = new VK(map, map.en.A(0).fm);
            OE.FE read = tag.im.Single();
            Assert.Equal(new object[] { "hall", true, false, true, 3, 0x00040001, 42 },
                new object[] { tag.id, tag.ie.Values[0], tag.ie.Values[1], tag.ie.Values[2], tag.ii, tag.il.Single().A, tag.B });
            Assert.Equal(new[] { 1, 2, 0x21, 15 }, new[] { read.jq, read.C, read.F, read.B() });
            Assert.Equal(new[] { -5f, 5f }, new[] { tag.io.Single().js.ack, tag.io.Single().js.acl });
        }

        // The last layout (version 12): every bounds entry is read, and node transforms come from the
        // resource named at +1364, at the part offset ten from the end of its layout.
        [Fact]
        public void LastModelLayout_ReadsAllBoundsAndNodeTransformsFromTheResource()
        {
            var image = new MapImage(12);
            int meta = image.Tag("mode", "objects\\crate", 1292);
            int bounds = image.Block(meta + 340, 2, 140);
            image.Short(bounds + 140 + 64, 4);
            image.Int(image.Block(meta + 640, 1, 4), image.String("root"));
            image.Int(meta + 1364, 0);
            var node = new MemoryStream();
            node.Write(new byte[8], 0, 8);
            foreach (float f in new[] { 0.5f, 1, 0, 0, 0, 1, 0, 0, 0, 1, 7, 8, 9 }) node.Write(Big(BitConverter.GetBytes(f)), 0, 4);
            node.Write(new byte[] { 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 3 }, 0, 12);
            image.Resource(node.ToArray());
            image.Layout(0, 0, 8, 0, 0, 0, 0, 0, 0, 0, 0, 0);
            MB map = Open(image, "lastmodel");

            WI model = DF.cmg(map, map.en.A(0));
            Assert.IsType<UK>(model);
            WI.VI root = model.to.Single();
            Assert.Equal(new[] { 2, 4 }, new[] { model.tn.Count, model.tn[1].ua });
            Assert.Equal(new object[] { "root", 0.5f, 7f, 9f, 3 }, new object[] { root.ud, root.A, root.ub.J, root.ub.L, root.uc });
        }

        // One vertex of four values, read as resources are (big-endian): signed bytes, a signed
        // 10:10:10:2 pack, an unsigned 11:11:10 pack and two halves.
        [Fact]
        public void Vertex_DecodesPackedSignedAndHalfValues()
        {
            var data = new MemoryStream();
            data.Write(new byte[] { 0x7F, 0x81, 0, 0x40 }, 0, 4);
            foreach (uint packed in new[] { 511u | 513u << 10 | 1u << 30, 2047u | 1023u << 22 })
                data.Write(Big(BitConverter.GetBytes(packed)), 0, 4);
            data.Write(new byte[] { 0x3C, 0, 0xC0, 0 }, 0, 4);
            data.Position = 0;
            var format = new System.Xml.XmlDocument();
            format.LoadXml("<format uq14440=\"1\" uq2182=\"packed\">" + string.Concat(
                new[] { "Int8_N4", "DecN4", "UHenDN3", "Float16_2" }.Select((type, i) =>
                    "<value uq4791=\"" + (4 * i).ToString("X") + "\" uq18064=\"0\" uq14440=\"" + type + "\" uq18152=\"v" + i + "\" uq18163=\"0\" />")) + "</format>");

            var vertex = new Vertex(new TO(data, CC.B), format.DocumentElement);
            Assert.Equal(new[] { 1f, -1f, 0f, 64 / 127f, 1f, -1f, 0f, 1f, 1f, 0f, 1f, 1f, -2f },
                vertex.Values.SelectMany(v => new[] { v.Data.X, v.Data.Y, v.Data.Z, v.Data.W }).Take(11)
                    .Concat(new[] { vertex["v3"].Data.X, vertex["v3"].Data.Y }));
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
        static UJ Package(int recordId)
        {
            var body = new MemoryStream();
            var w = new BinaryWriter(body);
            w.Write(new[] { (byte)(recordId >> 8), (byte)recordId });
            w.Write(0);
            foreach (int v in new[] { 1, 2, 3 }) w.Write(v);
            foreach (float v in new[] { -1f, -2f, -3f, 1f, 2f, 3f, 0.5f, 0.25f, 0.125f }) w.Write(v);
            byte[] record = body.ToArray();
            BitConverter.GetBytes(4 + 16 + "scene".Length + record.Length).CopyTo(record, 2);
            return new UJ(Files.Package(((int)TagType.Scene, "scene", record)));
        }

        [Fact]
        public void PackageModelRecord_ReadsIdsBoundsAndOffset()
        {
            UJ package = Package(8194);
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

            UJ package = Package(8450);
            package.ux.A((long)package.Entries[0].A);
            Assert.Throws<InvalidOperationException>(() => new RM(package.ux));
        }
    }
}
