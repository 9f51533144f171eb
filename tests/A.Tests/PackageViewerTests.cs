// EQ and the package side (XN, OP, WN), as YN calls EQ: A(package, entry) for templates and scenes, B for the rest.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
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

        /// <summary>Writes package records: a big-endian 16-bit id and the record's end (from the entry's start), then the body.</summary>
        sealed class Records
        {
            public readonly MemoryStream S = new MemoryStream();
            public readonly BinaryWriter W;
            public Records() { W = new BinaryWriter(S); }
            public void Str(string s) { byte[] b = Encoding.UTF8.GetBytes(s); W.Write(b.Length); W.Write(b); }
            public void Id(int id) { W.Write(new[] { (byte)(id >> 8), (byte)id }); }
            public void Rec(int id, Action body)
            {
                Id(id);
                long at = S.Position;
                W.Write(0);
                body();
                long end = S.Position;
                S.Position = at; W.Write((int)end); S.Position = end;
            }

            /// <summary>An object (XM) without shape data, keyed xe, with a parent key unless it is -1.</summary>
            public void Object(string name, int xe, int parent)
            {
                W.Write((short)0); W.Write(0);
                Rec(47363, () => { Str(name); W.Write((short)xe); W.Write((short)0); W.Write((byte)0); W.Write(0); W.Write(0L); });
                Rec(63744, () => { for (int i = 0; i < 16; i++) W.Write(i % 5 == 0 ? 1f : 0f); });
                W.Write((short)0); W.Write(0); W.Write(9);
                W.Write((short)0); W.Write(0); Str("");
                if (parent != -1) { Id(11009); W.Write(0); W.Write(parent); }
                W.Write((short)0); W.Write(0);
            }
        }

        static byte[] Template(int sceneType)
        {
            var r = new Records();
            var w = r.W;
            w.Write((short)0); w.Write(0); w.Write((short)0); w.Write(0); w.Write(0);
            r.Str("crate_template");
            w.Write((byte)0); w.Write((short)0); w.Write(0); w.Write(new byte[3]); w.Write((short)0); w.Write(0);
            w.Write(1); r.Rec(22017, () => r.Str("lid"));
            w.Write((short)0); w.Write(0); w.Write((short)0); w.Write(0); w.Write((short)0); w.Write(0);
            w.Write(2); r.Object("body", 5, -1); r.Object("handle", 7, 5);
            w.Write((short)0); w.Write(0); w.Write((short)0); w.Write(0);
            w.Write(0);
            r.Rec(0xE602, () => { });
            w.Write((short)0); w.Write(0);
            r.Rec(0x1D02, () => { });
            r.Rec(0x403, () => { });
            r.Rec(0x503, () => { w.Write((short)0); w.Write(0); w.Write(sceneType); w.Write((short)0); w.Write((byte)3); w.Write((short)0); w.Write(0); });
            w.Write((short)0); w.Write(0); w.Write(0);
            foreach (float f in new[] { -1f, -2f, -3f, 1f, 2f, 3f }) w.Write(f);
            r.Rec(3587, () => w.Write(0));
            w.Write((short)0); w.Write(0);
            return r.S.ToArray();
        }

        static byte[] Scene()
        {
            var r = new Records();
            var w = r.W;
            r.Str("yard");
            r.Rec(8194, () => { w.Write(1); w.Write(2); w.Write(3); foreach (float f in new[] { 0f, 0f, 0f, 4f, 4f, 4f, 0.5f, 0f, 0f }) w.Write(f); });
            r.Rec(8450, () => w.Write(300));
            w.Write(0);
            w.Write(1); r.Object("rock", 1, -1);
            r.Rec(8706, () => { w.Write(1); w.Write(2); w.Write(3); w.Write(4); w.Write(6); });
            w.Write(1); r.Rec(47617, () => r.Str("first\\nsecond"));
            return r.S.ToArray();
        }

        static string Text(EQ viewer) { return Reflect.Field<RichTextBox>(viewer, "fileDataTextBox").Text; }

        [Fact]
        public void ATemplateShowsItsTreeAndTheSelectedNodesDetails_ABrokenOneLeavesTheTree()
        {
            UJ package = Package((TagType.Templates, "crate", Template(2)), (TagType.Templates, "broken", new byte[80]));
            var viewer = new EQ();
            viewer.A(package, package.Entries[0]);

            TreeView tree = Reflect.Field<TreeView>(viewer, "objectTreeView");
            TreeNode root = tree.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("crate_template", root.Text);
            Assert.Equal(new[] { "Chunks", "z5  body" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("z0  lid", root.Nodes[0].Nodes[0].Text);
            Assert.Equal("z7  handle", root.Nodes[1].Nodes.Cast<TreeNode>().Single().Text);
            Assert.Contains("Objects count: 2", Text(viewer));
            Assert.Contains("Scene type: 2", Text(viewer));
            Assert.Contains("Bounds: (-1, -2, -3) to (1, 2, 3)", Text(viewer));

            tree.SelectedNode = root.Nodes[1].Nodes[0];
            Assert.Contains("Tag ID: handle", Text(viewer));
            Assert.Contains("Parent index: 5,", Text(viewer));

            Assert.Throws<InvalidOperationException>(() => viewer.A(package, package.Entries[1]));
            Assert.Same(root, tree.Nodes[0]);
        }

        [Fact]
        public void ASceneShowsItsBlocksAndSceneChunks()
        {
            UJ package = Package((TagType.Scene, "yard", Scene()));
            var viewer = new EQ();
            viewer.A(package, package.Entries[0]);

            TreeNode root = Reflect.Field<TreeView>(viewer, "objectTreeView").Nodes[0];
            Assert.Equal(2, root.Nodes.Count); // an object without geometry is left out of a scene
            Assert.Contains("Object ID (low): 1, 2, 3", Text(viewer));
            Assert.Contains("Vertex Count: 300", Text(viewer));
            Assert.Contains("Count: 1", Text(viewer));
            Reflect.Field<TreeView>(viewer, "objectTreeView").SelectedNode = root.Nodes[1].Nodes[0];
            Assert.Equal("first\nsecond", Text(viewer).Replace("\r", ""));
        }

        [Fact]
        public void AStringEntryShowsItsText_AnotherTypeIsUnknown()
        {
            UJ package = Package((TagType.Strings, "names", Encoding.UTF8.GetBytes("héllo\nworld")), (TagType.Textures, "t", new byte[8]));
            var viewer = new EQ();
            viewer.B(package, package.Entries[0]);
            Assert.Equal("héllo\nworld", Text(viewer));
            SplitContainer split = Reflect.Field<SplitContainer>(viewer, "directorySplit");
            Assert.True(split.Panel1Collapsed && !split.Panel2Collapsed); // the text, not the tree, is shown
            viewer.B(package, package.Entries[1]);
            Assert.EndsWith("ERROR: Unknown file type\n", Text(viewer).Replace("\r", ""));
        }
    }
}
