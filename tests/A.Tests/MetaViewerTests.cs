// HL, its editors and the plugin folder, as YN calls HL: A(map, tag, showInvisibles, pluginFolder).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using A;
using Xunit;

namespace A.Tests
{
    internal static class Reflect
    {
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static string Temp(string extension) { return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension); }
    }

    public class MetaViewerTests
    {
        // Tag 0 ("weap"): int 7, float 2.5 (hidden), string-ID 1, enum16 2, bitmask8 0b101, point (1,2,3),
        // a reference to tag 1, and a block of two entries each holding a short and a reference; tag 1 ("bipd"): int 99.
        static MB Map()
        {
            var m = new MapImage(0);
            int gun = m.Tag("weap", "objects\\gun", 52), man = m.Tag("bipd", "objects\\man", 4);
            m.String("zero"); m.String("one");
            m.Int(gun, 7); m.Float(gun + 4, 2.5f); m.Int(gun + 8, 1); m.Short(gun + 12, 2); m.Put(gun + 14, new byte[] { 5 });
            m.Float(gun + 16, 1, 2, 3); m.Int(gun + 40, 1);
            int parts = m.Block(gun + 44, 2, 20);
            m.Short(parts, 11); m.Int(parts + 16, 1); m.Short(parts + 20, 22); m.Int(parts + 36, 0);
            m.Int(man, 99);
            return new MB(m.Save(Reflect.Temp(".lst")));
        }

        static string Plugins()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "Halo2Xbox", "weap"));
            Directory.CreateDirectory(Path.Combine(folder, "Halo2Xbox", "bipd"));
            File.WriteAllText(Path.Combine(folder, "Halo2Xbox", "weap", "settings.xml"), @"<plugin>
  <Comment Name=""Weapon"">A test tag.</Comment>
  <Int32 Name=""Rounds"" Offset=""0"" />
  <Float32 Name=""Hidden"" Offset=""4"" Visible=""false"" />
  <Sparkle Name=""Unknown type"" Offset=""0"" />
  <StringID Name=""Label"" Offset=""8"" />
  <Enum16 name=""Mode"" offset=""12""><option value=""2"" name=""Burst"" /></Enum16>
  <Bitmask8 name=""Flags"" offset=""14"" count=""3""><option value=""0"" name=""Loud"" /></Bitmask8>
  <RealPoint3D Name=""Muzzle"" Offset=""16"" />
  <TagRef Name=""Holder"" Offset=""28"" />
  <Struct Name=""Parts"" Offset=""44"" BlockOffset=""20"">
    <Int16 Name=""Size"" Offset=""0"" />
    <TagRef Name=""Owner"" Offset=""4"" />
  </Struct>
</plugin>");
            File.WriteAllText(Path.Combine(folder, "Halo2Xbox", "bipd", "settings.xml"), @"<plugin><Int32 Name=""Health"" Offset=""0"" /></plugin>");
            return folder;
        }

        static Control[] Fields(HL viewer) { return Reflect.Field<Panel>(viewer, "fieldPanel").Controls.Cast<Control>().ToArray(); }

        static string Texts(Control c) { return string.Join("|", c.Controls.Cast<Control>().Select(x => x is ComboBox b ? string.Join(",", b.Items.Cast<object>()) : x.Text)); }

        static void Click(LinkLabel link)
        {
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        [Fact]
        public void ListsTheFieldsWithTheirValuesAndRebuildsOnShowInvisibles()
        {
            var map = Map();
            var viewer = new HL();
            viewer.A(map, map.en[0], false, Plugins());

            Control[] fields = Fields(viewer);
            Assert.Equal(8, fields.Length); // the hidden float and the unknown type are left out
            Assert.Contains("Weapon", Texts(fields[0]));
            Assert.Equal("Rounds|7", Texts(fields[1]));
            Assert.Equal("Label|one", Texts(fields[2]));
            Assert.Equal("Burst|Mode", Texts(fields[3]));
            var flags = fields[4].Controls.OfType<CheckedListBox>().Single();
            Assert.Equal(new[] { "Loud", "Bit 01", "Bit 02" }, flags.Items.Cast<string>());
            Assert.Equal(new[] { 0, 2 }, flags.CheckedIndices.Cast<int>());
            Assert.Equal("Muzzle|1|2|3", Texts(fields[5]));
            Assert.Equal("Holder|objects\\man.bipd", Texts(fields[6]));
            Assert.Equal("Size|11", Texts(fields[7].Controls[0].Controls[0]));
            Assert.True(fields.Skip(1).Zip(fields, (b, a) => b.Top >= a.Bottom).All(x => x));

            Reflect.Field<CheckBox>(viewer, "showInvisiblesCheckBox").Checked = true;
            fields = Fields(viewer);
            Assert.Equal(9, fields.Length);
            Assert.Equal("Hidden|2.5", Texts(fields[2]));
        }

        [Fact]
        public void ATagReferenceOpensItsTagAndABlockEntryShowsItsValues()
        {
            var map = Map();
            var viewer = new HL();
            string plugins = Plugins();
            viewer.A(map, map.en[0], false, plugins);
            var block = Fields(viewer)[7];
            var entries = block.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ComboBox>()).Single();
            Assert.Equal(2, entries.Items.Count);
            entries.SelectedIndex = 1;
            var rows = block.Controls[0].Controls;
            Assert.Equal("Size|22", Texts(rows[0]));
            Assert.Equal("Owner|objects\\gun.weap", Texts(rows[1]));

            Click(rows[1].Controls.OfType<LinkLabel>().Single()); // the block's reference to tag 0 reloads tag 0
            Assert.Equal(8, Fields(viewer).Length);
            Click(Fields(viewer)[6].Controls.OfType<LinkLabel>().Single()); // the reference to tag 1
            Assert.Equal("Health|99", Texts(Fields(viewer).Single()));
        }

        [Fact]
        public void AMissingOrBrokenPluginFileShowsANotice()
        {
            var map = Map();
            var viewer = new HL();
            string plugins = Plugins();
            Directory.Delete(Path.Combine(plugins, "Halo2Xbox", "bipd"), true);
            viewer.A(map, map.en[1], false, plugins);
            Assert.StartsWith("Could not find file.", Texts(Fields(viewer).Single()));

            Directory.CreateDirectory(Path.Combine(plugins, "Halo2Xbox", "bipd"));
            File.WriteAllText(Path.Combine(plugins, "Halo2Xbox", "bipd", "settings.xml"), "<plugin><Int32");
            viewer.A(map, map.en[1], false, plugins);
            Assert.StartsWith("Invalid XML file.", Texts(Fields(viewer).Single()));
            File.Open(Path.Combine(plugins, "Halo2Xbox", "bipd", "settings.xml"), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose(); // released
        }

        [Fact]
        public void TheShippedShaderPluginShowsWhatTheShaderReaderReads()
        {
            var m = new MapImage(0);
            int shad = m.Tag("shad", "shaders\\wall", 64);
            m.Tag("bitm", "bitmaps\\wall", 4);
            m.Int(shad + 12, 5);
            int materialAt = m.Block(shad + 56, 1, 172);
            m.Int(materialAt + 12, 1);
            int bitmapAt = m.Block(materialAt + 16, 1, 24);
            m.Int(bitmapAt + 12, 1, 3); m.Short(bitmapAt + 20, 4);
            m.Float(m.Block(materialAt + 28, 1, 16), 0.5f, 1, 2, 4);
            var map = new MB(m.Save(Reflect.Temp(".lst")));
            var viewer = new HL();
            viewer.A(map, map.en[0], false, Path.Combine(Path.GetDirectoryName(new Uri(typeof(HL).Assembly.CodeBase).LocalPath), "Plugins"));

            I shader = DF.cmi(map, map.en[0]);
            Control[] fields = Fields(viewer);
            Assert.Equal("Tag ID|" + shader.A, Texts(fields[0]));
            var material = fields[1].Controls[0].Controls;
            var bitmap = material[1].Controls[0].Controls;
            Assert.Equal("Bitmap|" + map.en.A(shader.ad[0].ai[0].A).fk + ".bitm", Texts(bitmap[0]));
            Assert.Equal("Unknown 1|3", Texts(bitmap[1]));
            Assert.Equal("Transform|0.5|1|2|4", Texts(material[2].Controls[0].Controls[0]));
        }
    }
}
