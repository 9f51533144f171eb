// The scene exporter O with its writers (DQ) and the bitmap extractor EB, on maps written by the tests.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Adjutant;
using Adjutant.Forms;
using Adjutant.Library.Definitions;
using Xunit;

namespace A.Tests
{
    public class ExportTests
    {
        static readonly string Folder = Path.Combine(Path.GetTempPath(), "A.ExportTests");

        static byte[] Big(byte[] bytes)
        {
            Array.Reverse(bytes);
            return bytes;
        }

        /// <summary>
        /// A scene of the first layout (version 0): section 0 of three vertices and one part,
        /// section 1 without parts; region entries for both sections; an instance "rock" of section
        /// 0 moved 5 along x; two shader references, one to a shader whose material uses bitmap
        /// "fx\rock" (4x4, the given format, data in the map), one to no tag.
        /// </summary>
        static MB SceneMap(string name, TextureFormat format, byte[] pixels)
        {
            var image = new MapImage(0);
            int scene = image.Tag("mode", "levels\\hill", 900);
            int zone = image.Tag("zone", "levels\\hill_zone", 16);
            int shader = image.Tag("shad", "shaders\\rock", 200);
            int bitmap = image.Tag("bitm", "fx\\rock", 108);
            image.Int(image.Block(scene + 12, 1, 104) + 12, 0);
            image.Int(scene + 1732, 1);
            int resource = image.Block(zone + 4, 1, 436);
            int sections = image.Alloc(2 * 76);
            image.Int(resource + 312, image.Ptr(sections));
            image.Int(scene + 740, 2, 0);
            int parts = image.Alloc(4);
            image.Int(sections, 1, image.Ptr(parts), 0, 0, 0x12);
            image.Int(sections + 76, 0, 0, 0, 0, 0x12);
            image.Int(parts, 3);
            image.Float(image.Block(scene + 752, 1, 44), 10, 20, 0, 4, -1, 1, 0, 0, 0, 0);
            int regions = image.Block(scene + 180, 2, 236);
            image.Short(regions + 172, 0);
            image.Short(regions + 236 + 172, 1);
            int instance = image.Block(scene + 432, 1, 120);
            image.Float(instance + 4, 1, 0, 0, 0, 1, 0, 0, 0, 1, 5, 0, 0);
            image.Short(instance + 52, 0);
            image.Int(instance + 84, image.String("rock"));
            int references = image.Block(scene + 192, 2, 36);
            image.Int(references + 12, 2);
            image.Int(references + 36 + 12, 0xFF);
            int material = image.Block(shader + 56, 1, 172);
            image.Int(image.Block(material + 16, 1, 24) + 12, 3);
            int entry = image.Block(bitmap + 96, 1, 48);
            int data = image.Alloc(pixels.Length);
            image.Put(data, pixels);
            image.Short(entry + 4, 4, 4, 1, (short)TextureType.Texture2D, (short)format);
            image.Int(entry + 24, data, pixels.Length);

            var raw = new MemoryStream();
            foreach (float p in new[] { 0, 0, 0, 1, 0.5f, 0.25f, 0.5f, 1, 1 }) raw.Write(Big(BitConverter.GetBytes(p)), 0, 4);
            foreach (short i in new short[] { 0, 1, 2 }) raw.Write(Big(BitConverter.GetBytes(i)), 0, 2);
            image.Resource(raw.ToArray());
            // One vertex buffer of 3 vertices, one index buffer of face format 3 (a list).
            image.LayoutData = MapImage.BigEndian(new[] { 3, 0, 0, 0, 0, 0, 0, 0, 0, 0, 3 }.Concat(new int[5 + 3 + 12])
                .Concat(new[] { 1, 0, 0, 1, 0, 0 }).ToArray());
            image.Layout(0, image.LayoutData.Length, 0, 0, 36);
            image.Definitions = "<formats><format uq14440=\"12\" uq2182=\"world\">" +
                "<value uq4791=\"0\" uq18064=\"0\" uq14440=\"Float32_3\" uq18152=\"position\" uq18163=\"0\" /></format></formats>";
            return new MB(image.Save(Path.Combine(Folder, name + ".lst")));
        }

        static readonly byte[] RedDxt1 = { 0x00, 0xF8, 0x1F, 0x00, 0, 0, 0, 0 };

        static O Extractor(MB map, System.Collections.Generic.List<string> log)
        {
            var o = new O();
            o.A(new HF((s, item) => log.Add("saved " + ((MB.JB)item).fk)));
            o.A(new IF((s, item, e) => log.Add("failed " + ((MB.JB)item).fk + ": " + e.Message)));
            o.A(new JF((s, tag) => log.Add("finished " + tag.fk)));
            o.cc = IL.DDS;
            o.cb = JL.C;
            o.A(map, map.en.A(0));
            return o;
        }

        [Fact]
        public void SceneExtractor_ListsStructuresAndInstancesWithParts_AndExportsTheChosenOnesAsObj()
        {
            MB map = SceneMap("scene", TextureFormat.DXT1, RedDxt1);
            var log = new System.Collections.Generic.List<string>();
            O o = Extractor(map, log);

            TreeView tree = o.Controls.OfType<TreeView>().Single();
            Assert.Equal(new[] { 0.ToString(UQ.A(1151)) }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "rock" }, tree.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.True(tree.Nodes.Cast<TreeNode>().All(n => n.Checked && n.Nodes[0].Checked));

            string path = Path.Combine(Folder, "scene.obj");
            // What the save button does after its dialog, with the geometry O loaded.
            var loaded = (WI)typeof(O).GetField("xwav", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
            O.A(path, map, loaded, o.cb, new System.Collections.Generic.List<int> { 0, 1 },
                new System.Collections.Generic.List<int> { 0 });
            string[] lines = File.ReadAllLines(path);
            Assert.Equal(new[] { "o 0", "o rock" }, lines.Where(l => l.StartsWith("o ")));
            Assert.Equal(6, lines.Count(l => l.StartsWith("v ")));
            Assert.Equal(new[] { "f 1/1 2/2 3/3", "f 4/4 5/5 6/6" }, lines.Where(l => l.StartsWith("f ")));
            Assert.Equal(new[] { "v 20 2 -0.5", "v 25 2 -0.5" }, lines.Where(l => l.StartsWith("v ")).Where((l, i) => i % 3 == 1));
        }

        // The headless overload exports every entry; a section without parts writes nothing.
        [Fact]
        public void SceneExport_Headless_WritesAllEntries_FormatsWithoutALayoutAreRefused()
        {
            MB map = SceneMap("headless", TextureFormat.DXT1, RedDxt1);
            string path = Path.Combine(Folder, "headless.obj");
            O.A(path, map, map.en.A(0), JL.C);
            string[] lines = File.ReadAllLines(path);
            Assert.Equal(new[] { "o 0", "o rock" }, lines.Where(l => l.StartsWith("o ")));
            Assert.Equal(2, lines.Count(l => l.StartsWith("f ")));

            Assert.Throws<NotSupportedException>(() => O.A(Path.Combine(Folder, "headless.a"), map, map.en.A(0), JL.A));
            Assert.Throws<NotSupportedException>(() => O.A(Path.Combine(Folder, "headless.b"), map, map.en.A(0), JL.B));
        }

        // The texture export saves each shader bitmap once; the reference to no tag is skipped.
        [Fact]
        public void SceneExtractor_SavesTheShaderBitmaps_SkipsAMissingShader()
        {
            MB map = SceneMap("textures", TextureFormat.A8R8G8B8, new byte[64]);
            var log = new System.Collections.Generic.List<string>();
            O o = Extractor(map, log);
            string folder = Path.Combine(Folder, "textures");

            typeof(O).GetMethod("ExportSounds", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { folder });

            Assert.Equal(new[] { "saved fx\\rock", "finished levels\\hill" }, log);
            Assert.Equal(128 + 64, new FileInfo(folder + UQ.A(1128) + "fx\\rock.dds").Length);
        }

        [Fact]
        public void BitmapExtractor_SavesAnEntryAsPng_AndRefusesAFormatItCannotDecode()
        {
            MB map = SceneMap("bitmap", TextureFormat.DXT1, RedDxt1);
            string path = Path.Combine(Folder, "png", "rock");
            EB.A(path, map, map.en.A(3), IL.PNG, true);
            using (var image = new Bitmap(path + ".png"))
                Assert.Equal(Color.FromArgb(255, 255, 0, 0).ToArgb(), image.GetPixel(3, 3).ToArgb());

            MB other = SceneMap("bitmap-p8", TextureFormat.P8_bump, new byte[16]);
            Assert.Throws<NotSupportedException>(() => EB.A(path, other, other.en.A(3), IL.BMP, true));
        }
        // EF is the twin of O: the same tree from the same reader, the checked pieces through
        // BSPExporter (the same writers), "Check Permutation" from YN's permutation setting, and the
        // shader bitmaps of a Halo2Xbox map from the shader's bitmap list.
        [Fact]
        public void GeometryExtractor_ListsRegionsAndPermutations_ChecksThePermutation_ExportsAndSavesBitmaps()
        {
            MB map = SceneMap("model", TextureFormat.A8R8G8B8, new byte[64]);
            var log = new System.Collections.Generic.List<string>();
            var ef = new ScenarioStructureBSPConverterForm();
            ef.A(new HF((s, item) => log.Add("saved " + ((MB.JB)item).fk)));
            ef.A(new IF((s, item, e) => log.Add("failed " + e.Message)));
            ef.A(new JF((s, tag) => log.Add("finished " + tag.fk)));
            ef.ke = IL.DDS;
            ef.kd = JL.C;
            ef.A("rock");
            ef.A(map, map.en.A(0));

            TreeView tree = ef.Controls.OfType<TreeView>().Single();
            Assert.Equal(new[] { 0.ToString(UQ.A(1151)), "rock" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Nodes[0].Text));
            typeof(ScenarioStructureBSPConverterForm).GetMethod("m_menuItemClick_CheckPermutation", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(ef, new object[] { null, EventArgs.Empty });
            Assert.Equal(new[] { false, true }, tree.Nodes.Cast<TreeNode>().Select(n => n.Checked && n.Nodes[0].Checked));

            string path = Path.Combine(Folder, "model.obj");
            var model = DefinitionsManager.GetConverter(map, map.en.A(0));
            model.LoadRaw();
            ScenarioStructureBSPConverterForm.BeginConversion(path, map, model, (CacheFileType)ef.kd, new System.Collections.Generic.List<int> { 0 }, false);
            Assert.Equal(3, File.ReadAllLines(path).Count(l => l.StartsWith("v ")));

            string folder = Path.Combine(Folder, "model-textures");
            typeof(ScenarioStructureBSPConverterForm).GetMethod("m_extractBitmaps", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(ef, new object[] { folder });
            Assert.Equal(new[] { "saved fx\\rock", "finished levels\\hill" }, log);
            Assert.True(File.Exists(folder + "\\fx\\rock.dds"));
        }

        [Fact]
        public void BitmapExtractorControl_ListsTheEntriesOfABitmapTag()
        {
            MB map = SceneMap("entries", TextureFormat.DXT1, RedDxt1);
            var eb = new EB();
            eb.A(new HF((s, item) => { }));
            eb.A(new IF((s, item, e) => { }));
            eb.dr = IL.PNG;
            eb.A(map, map.en.A(3));
            Assert.Equal(new object[] { "0: 4x4 DXT1" }, eb.Controls.OfType<ListBox>().Single().Items.Cast<object>());
        }

        // A package texture (WN, header with its marker, 4x4 DXT1) as YN shows it, and saved.
        [Fact]
        public void BitmapExtractor_ShowsAndSavesAPackageTexture()
        {
            var header = new MemoryStream();
            var w = new BinaryWriter(header);
            w.Write(new byte[6]); w.Write(1346978644); w.Write(new byte[6]); w.Write(4); w.Write(4);
            w.Write(new byte[4]); w.Write(0); w.Write(new byte[6]); w.Write(12); w.Write(new byte[16]); w.Write(RedDxt1);
            var package = new UJ(Files.Package(((int)Adjutant.Library.S3D.TagType.Textures, "rock", header.ToArray())));
            var eb = new EB();
            eb.A(package, package.Entries[0]);
            Assert.Equal(new object[] { "0: 4x4 DXT1" }, eb.Controls.OfType<ListBox>().Single().Items.Cast<object>());

            string file = Files.Temp("rock.png");
            EB.A(file, package, package.Entries[0], IL.PNG);
            using (var image = new Bitmap(file))
                Assert.Equal(Color.Red.ToArgb(), image.GetPixel(0, 0).ToArgb());
        }
        // Face format 3 is a list; any other a strip, every second triangle turned, repeated indices dropped.
        [Fact]
        public void TriangleList_FromAListOrAStrip()
        {
            int[] indices = { 9, 0, 1, 2, 3, 3, 4 };
            Assert.Equal(new[] { 0, 1, 2 }, ModelFunctions.GetTriangleList(indices, 1, 3, 3));
            Assert.Equal(new[] { 0, 1, 2, 1, 3, 2 }, ModelFunctions.GetTriangleList(indices, 1, 6, 5));
        }
    }
}
