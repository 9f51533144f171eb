/*
 * The jobs of 002_WindowsFormsApp2, run through Form1 as Main creates it, against the console
 * stand-in: each test starts one on a free port and reads what it holds and prints.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using JRPCConsole;
using WindowsFormsApp2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApp2.Tests
{
    public sealed class FormJobsTests : IDisposable
    {
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        private readonly ConsoleMemory memory = new ConsoleMemory();
        private readonly StringWriter printed = new StringWriter();
        private readonly ConsoleServer console;
        private readonly Form1 form;

        public FormJobsTests()
        {
            console = new ConsoleServer(memory, 0, TextWriter.Synchronized(printed));
            console.Start();
            Environment.SetEnvironmentVariable("JRPC_CONSOLE", "127.0.0.1:" + console.Port);
            form = new Form1();
        }

        public void Dispose()
        {
            form.Dispose();
            console.Stop();
        }

        private T Get<T>(string name) => (T)typeof(Form1).GetField(name, Any).GetValue(form);

        private string[] Printed() => printed.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

        private void LoadMap(string map) =>
            memory.Write(Get<uint>("MapNameAddress"), Encoding.ASCII.GetBytes(map + "\0"));

        private static void Select(ComboBox combo, string text) =>
            combo.SelectedItem = combo.Items.Cast<object>().Single(item => item.ToString() == text);

        // Clicks a control as a user would; message boxes that the handler opens are answered.
        private void Click(string control)
        {
            using (var answer = new Timer { Interval = 100 })
            {
                answer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToArray()) open.Close();
                };
                answer.Start();
                typeof(Control).GetMethod("OnClick", Any).Invoke(Get<Control>(control), new object[] { EventArgs.Empty });
            }
        }

        private static byte[] Bytes(string hex) => hex.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();

        [Fact]
        public void MainsWindowShowsTheLoadedMapAndItsTabsHoldTheirPages()
        {
            LoadMap("Sword Base");
            form.Show();
            Application.DoEvents();
            Assert.Equal("Infinity", form.Text);
            Assert.Equal("Sword Base", Get<LabelX>("labelX2").Text);
            Assert.Contains(Get<PanelEx>("panelEx1"), form.Controls.Cast<Control>());
            foreach (string name in new[] { "superTabControl1", "superTabControl2", "superTabControl3", "superTabControl4" })
            {
                var tabs = Get<SuperTabControl>(name);
                var pages = tabs.Controls.OfType<SuperTabControlPanel>().ToList();
                Assert.Equal(tabs.Tabs.Count, pages.Count);
                Assert.All(pages, page => Assert.Contains(tabs.Tabs, tab => tab.AttachedControl == page || page.TabItem == tab));
            }
            Assert.True(Get<Control>("superTabControlPanel2").Visible);
            Assert.Same(Get<Control>("switchButton23").Parent.Parent, Get<Control>("groupPanel6"));
        }

        // A toggle on a map it doesn't know writes nothing and keeps its flag; on its map the first
        // click applies the effect, which the console then holds, and the second restores it.
        [Theory]
        [InlineData(22, null, "0x82A90054: 40 00", "0x83151604: C0 80")]
        [InlineData(28, null, "0x82A45728: 3F 00")]
        [InlineData(30, null, "0x82020744: 3B 03")]
        [InlineData(23, "Forge World", "0xBF5E3D98: 4B 21 6B 91")]
        [InlineData(23, "Boardwalk", "0xBF1D8A7C: C9 0D 51 10")]
        [InlineData(23, "Countdown", "0xBF65FDDC: C9 0D 51 10")]
        [InlineData(23, "Powerhouse", "0xBF6850EC: C9 0D 51 10")]
        [InlineData(23, "Reflection", "0xBF76CAAC: C9 0D 51 10")]
        [InlineData(23, "Spire", "0xBF6C8134: C9 0D 51 10")]
        [InlineData(23, "Sword Base", "0xBF7A0FCC: C9 0D 51 10")]
        [InlineData(23, "Zealot", "0xBF61C45C: C9 0D 51 10")]
        [InlineData(23, "Boneyard", "0xBF6737CC: C9 0D 51 10")]
        [InlineData(31, "Forge World", "0xBF91F95C: 00 2A")]
        [InlineData(31, "Boardwalk", "0xBF438598: 00 2A")]
        [InlineData(31, "Countdown", "0xBF86244C: 00 2A")]
        [InlineData(31, "Powerhouse", "0xBF91B2CC: 00 2A")]
        [InlineData(31, "Reflection", "0xBF8B4B90: 00 2A")]
        [InlineData(31, "Spire", "0xBF8E4D7C: 00 2A")]
        [InlineData(31, "Sword Base", "0xBF948600: 00 2A")]
        [InlineData(31, "Zealot", "0xBF7704DC: 00 2A")]
        [InlineData(31, "Boneyard", "0xBF8F588C: 00 2A")]
        [InlineData(40, "Forge World", "0xBF059ADA: 00 00")]
        [InlineData(40, "Boardwalk", "0xBE11A949: 03")]
        [InlineData(40, "Countdown", "0xBE795285: 03")]
        [InlineData(40, "Powerhouse", "0xBE73B021: 03")]
        [InlineData(40, "Reflection", "0xBEA61DF5: 03")]
        [InlineData(40, "Spire", "0xBE5836A5: 03")]
        [InlineData(40, "Sword Base", "0xBEA142F9: 03")]
        [InlineData(40, "Zealot", "0xBEB5B401: 03")]
        [InlineData(40, "Boneyard", "0xBE392791: 03")]
        [InlineData(32, "Forge World", "0xBF6A3840: 3F 7A FA FB 3B 80 80 81 3C A0 A0 A1")]
        [InlineData(32, "Boardwalk", "0xBF298520: 3F 7A FA FB 3B 80 80 81 3C A0 A0 A1")]
        [InlineData(32, "Countdown", "0xBF71F8B4: 3F 7A FA FB 3B 80 80 81 3C A0 A0 A1")]
        [InlineData(32, "Powerhouse", "0xBF744B90: 3F 7A FA FB 3B 80 80 81 3C A0 A0 A1")]
        [InlineData(32, "Reflection", "0xBF82C550: 3F 7A FA FB 3B 80 80 81 3C A0 A0 A1")]
        [InlineData(32, "Spire", "0xBF787BD0: 3F 7A FA FB 3B 80 80 81 3C A0 A0 A1")]
        [InlineData(32, "Sword Base", "0xBF860A70: 3F 7A FA FB 3B 80 80 81 3C A0 A0 A1")]
        [InlineData(32, "Zealot", "0xBF6DBF04: 3F 7A FA FB 3B 80 80 81 3C A0 A0 A1")]
        [InlineData(32, "Boneyard", "0xBF733270: 3F 7A FA FB 3B 80 80 81 3C A0 A0 A1")]
        [InlineData(33, "Forge World", "0xBF5AA0C0: 41 20")]
        [InlineData(33, "Boardwalk", "0xBF0D2780: 40 A0")]
        [InlineData(33, "Countdown", "0xBF5B5DE0: 40 A0")]
        [InlineData(33, "Powerhouse", "0xBF623FAC: 41 20")]
        [InlineData(33, "Reflection", "0xBF7102BC: 40 40")]
        [InlineData(33, "Spire", "0xBF683C14: 41 20")]
        [InlineData(33, "Sword Base", "0xBF737508: 41 20")]
        [InlineData(33, "Zealot", "0xBF5E5758: 43 5C")]
        [InlineData(33, "Boneyard", "0xBF578488: 41 20")]
        [InlineData(24, "Forge World", "0xBF247D20: 65 66 66 65 00 00 00 00 00 00 00 00 F2 43 0D 9D")]
        [InlineData(26, "Forge World", "0xBE9A0AE0: 00 00 00 00", "XNotify: Got your Goggles on!")]
        [InlineData(25, "Forge World", "0xBF91F9A8: BF E8 F5 C3")]
        [InlineData(25, "Boardwalk", "0xBF4385E4: BF E8 F5 C3")]
        [InlineData(25, "Countdown", "0xBF862498: BF E8 F5 C3")]
        [InlineData(25, "Powerhouse", "0xBF91B318: BF E8 F5 C3")]
        [InlineData(25, "Reflection", "0xBF8B4BDC: BF E8 F5 C3")]
        [InlineData(25, "Spire", "0xBF8E4DC8: BF E8 F5 C3")]
        [InlineData(25, "Sword Base", "0xBF94864C: BF E8 F5 C3")]
        [InlineData(25, "Zealot", "0xBF770528: BF E8 F5 C3")]
        [InlineData(25, "Boneyard", "0xBF8F58D8: BF E8 F5 C3")]
        [InlineData(143, "Forge World", "0xBF6A1DF8: 44 79 C0")]
        [InlineData(143, "Boardwalk", "0xBF296AD8: 44 79 C0")]
        [InlineData(143, "Countdown", "0xBF71DE3C: 44 79 C0")]
        [InlineData(143, "Powerhouse", "0xBF743148: 44 79 C0")]
        [InlineData(143, "Reflection", "0xBF82AB08: 44 79 C0")]
        [InlineData(143, "Spire", "0xBF786188: 44 79 C0")]
        [InlineData(143, "Sword Base", "0xBF85F028: 44 79 C0")]
        [InlineData(143, "Zealot", "0xBF6DA4BC: 44 79 C0")]
        [InlineData(143, "Boneyard", "0xBF731828: 44 79 C0")]
        [InlineData(142, "Forge World", "0xBF6A1DFC: 43 1B")]
        [InlineData(142, "Boardwalk", "0xBF296ADC: 43 1B")]
        [InlineData(142, "Countdown", "0xBF71DE40: 43 1B")]
        [InlineData(142, "Powerhouse", "0xBF74314C: 43 1B")]
        [InlineData(142, "Reflection", "0xBF82AB0C: 43 1B")]
        [InlineData(142, "Spire", "0xBF78618C: 43 1B")]
        [InlineData(142, "Sword Base", "0xBF85F02C: 43 1B")]
        [InlineData(142, "Zealot", "0xBF6DA4C0: 43 1B")]
        [InlineData(142, "Boneyard", "0xBF73182C: 43 1B")]
        [InlineData(144, "Forge World", "0xBE29B948: 94 1E 29 F9")]
        [InlineData(144, "Boardwalk", "0xBE11B0B4: 8B BA 23 0F")]
        [InlineData(144, "Countdown", "0xBE7959F0: 88 26 1F D5")]
        [InlineData(144, "Powerhouse", "0xBE73B78C: 8D 3D 24 64")]
        [InlineData(144, "Reflection", "0xBEA62560: 87 B2 1F 84")]
        [InlineData(144, "Spire", "0xBE583E10: 90 B0 26 CD")]
        [InlineData(144, "Sword Base", "0xBEA14A64: 89 FF 21 8F")]
        [InlineData(144, "Zealot", "0xBEB5BB6C: 85 7D 1D 73")]
        [InlineData(144, "Boneyard", "0xBE392EF0: 91 51 27 87")]
        public void ToggleWritesItsBytesOnItsMap(int number, string map, params string[] expected)
        {
            string toggle = "switchButton" + number;
            if (map != null)
            {
                LoadMap("Halo");
                Click(toggle);
                Assert.Empty(Printed());
                LoadMap(map);
            }
            Click(toggle);
            Assert.All(expected, line => Assert.Contains(line.StartsWith("0x") ? "SetMemory " + line : line, Printed()));
            string[] first = expected[0].Split(new[] { ": " }, 2, StringSplitOptions.None);
            uint address = Convert.ToUInt32(first[0], 16);
            byte[] applied = Bytes(first[1]);
            Assert.Equal(applied, memory.Read(address, applied.Length));
            Click(toggle);
            Assert.NotEqual(applied, memory.Read(address, applied.Length));
        }

        [Theory]
        [InlineData("Armor Primary", "Coral", "19", "primarycolor")]
        [InlineData("Armor Secondary", "Gold", "1B", "secondarycolor")]
        [InlineData("Emblem Primary", "Steel", "00", "emblemprimary")]
        [InlineData("Emblem Secondary", "Ultra White", "1E", "emblemsecondary")]
        [InlineData("Emblem Toggle", "Rose", "17", "emblemtogglecolor")]
        [InlineData("All", "Cyan", "0E", "primarycolor", "secondarycolor", "emblemprimary", "emblemsecondary", "emblemtogglecolor")]
        public void ColourWriterWritesTheColourCodeToEachChosenSlot(string slot, string colour, string code, params string[] slots)
        {
            Select(Get<ComboBoxEx>("comboBoxEx7"), slot);
            Select(Get<ComboBoxEx>("comboBoxEx6"), colour);
            Click("buttonX21");
            Assert.Equal(slots.Select(s => $"SetMemory 0x{Get<uint>(s):X8}: {code}").OrderBy(l => l), Printed().OrderBy(l => l));
        }

        // Forge World retextures: each slot gets the "rmsh" reference with the skin's tail, then one shared byte.
        [Theory]
        [InlineData(75, 27, "Default", "BF1132C8 FC 4C 15 C4", "BF11329C FC 49 15 C1", "BF113320 FC 49 15 C1")]
        [InlineData(75, 27, "Grass", "BF1132C8 82 1B 1C 34", "BF11329C 82 1B 1C 34", "BF113320 82 1B 1C 34")]
        [InlineData(76, 28, "Default", "BEA3975C E3 33 01 AE", "BEA39788 E3 36 01 B1", "BEA397B4 E3 3A 01 B5")]
        [InlineData(76, 28, "Grass", "BEA3975C 82 1B 1C 34", "BEA39788 82 1B 1C 34", "BEA397B4 82 1B 1C 34")]
        [InlineData(77, 29, "Default", "BF163EC0 FD C7 16 E2", "BF163EEC FD CA 16 E5", "BF163F18 FD CB 16 E6")]
        [InlineData(77, 29, "Grass", "BF163EC0 82 1B 1C 34", "BF163EEC 82 1B 1C 34", "BF163F18 82 1B 1C 34")]
        [InlineData(78, 34, "Default", "BEFF13C0 F6 FB 11 88", "BEFF13EC F6 FC 11 89", "BEFF1418 F6 FD 11 8A", "BEFF1368 F6 F6 11 84")]
        [InlineData(78, 34, "Grass", "BEFF13C0 82 1B 1C 34", "BEFF13EC 82 1B 1C 34", "BEFF1418 82 1B 1C 34", "BEFF1368 82 1B 1C 34")]
        [InlineData(79, 38, "Default", "BF02F394 F8 1F 12 53", "BF02F3C0 F8 20 12 54", "BF02F3EC F8 21 12 55")]
        [InlineData(79, 38, "Grass", "BF02F394 82 1B 1C 34", "BF02F3C0 82 1B 1C 34", "BF02F3EC 82 1B 1C 34")]
        [InlineData(89, 45, "Default", "BF472E50 E3 07 01 80", "BF472E7C E3 0B 01 88")]
        [InlineData(89, 45, "Grass", "BF472E50 82 1B 1C 34", "BF472E7C 82 1B 1C 34")]
        public void RetextureWritesTheSkinToEachSlot(int button, int combo, string skin, params string[] slots)
        {
            LoadMap("Forge World");
            Select(Get<ComboBoxEx>("comboBoxEx" + combo), skin);
            Click("buttonX" + button);
            var expected = slots.Select(s => $"SetMemory 0x{s.Substring(0, 8)}: 72 6D 73 68 00 00 00 00 00 00 00 00 {s.Substring(9)}")
                .Concat(new[] { "SetMemory 0x8315159A: 02" });
            Assert.Equal(expected, Printed());
        }

        [Theory]
        [InlineData("switchButton24", null)]
        [InlineData("switchButton26", null)]
        [InlineData("buttonX75", "comboBoxEx27")]
        [InlineData("buttonX76", "comboBoxEx28")]
        [InlineData("buttonX77", "comboBoxEx29")]
        [InlineData("buttonX78", "comboBoxEx34")]
        [InlineData("buttonX79", "comboBoxEx38")]
        [InlineData("buttonX89", "comboBoxEx45")]
        public void ForgeWorldJobsWriteNothingOnAnotherMap(string control, string combo)
        {
            LoadMap("Boardwalk");
            if (combo != null) Select(Get<ComboBoxEx>(combo), "Grass");
            Click(control);
            Assert.Empty(Printed());
        }

        [Theory]
        [InlineData("buttonX21")]
        [InlineData("buttonX75")]
        public void NothingChosenWritesNothing(string button)
        {
            LoadMap("Forge World");
            Click(button);
            Assert.Empty(Printed());
        }
    }
}
