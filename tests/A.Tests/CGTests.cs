using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace A.Tests
{
    public class CGTests
    {
        static readonly (string, string, int)[] Tags =
        {
            ("bitm", "objects\\rifle\\rifle", 100),
            ("mode", "objects\\rifle\\rifle", 200),
            ("bitm", "ui\\cross", 300),
        };

        [Fact]
        public void MapFromTheCommandLineOpensInATabListingItsTagsByClass()
        {
            string map = Files.Map(12, Tags, "default");
            System.IO.File.Copy(map, System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "map.lst"), true);
            Ui.Run(() =>
            {
                CG cg = new CG(new[] { map });
                Ui.Until(() => Ui.Tabs(cg).TabCount == 1 && Ui.Status(cg) == "Ready");
                TreeView tree = Ui.Tree(cg);
                Assert.Equal(new[] { "bitm", "mode" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "objects\\rifle\\rifle", "ui\\cross" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(200, ((MB.JB)tree.Nodes[1].Nodes[0].Tag).fm);
                cg.Dispose();
            });
        }

        [Fact]
        public void ViewItemsListByPathOrClassAndSelectTheFirstAndLastTag()
        {
            string map = Files.Map(12, Tags);
            Ui.Run(() =>
            {
                CG cg = new CG(new[] { map });
                Ui.Until(() => Ui.Tabs(cg).TabCount == 1 && Ui.Status(cg) == "Ready");
                Ui.Item(cg, "View", "Previous").PerformClick();
                TreeView tree = Ui.Tree(cg);
                Assert.Equal(new[] { "objects", "ui" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "rifle" }, tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).Distinct());
                Ui.Item(cg, "View", "Last file").PerformClick();
                Assert.Equal(300, ((MB.JB)tree.SelectedNode.Tag).fm);
                Ui.Item(cg, "View", "Quick list").PerformClick();
                Ui.Item(cg, "View", "First file").PerformClick();
                Assert.Equal("bitm", tree.Nodes[0].Text);
                Assert.Equal(100, ((MB.JB)tree.SelectedNode.Tag).fm);
                cg.Dispose();
            });
        }

        [Fact]
        public void NewPlaylistListsOnlyTheFilteredClassesAndSavePlaylistClosesTheTab()
        {
            string map = Files.Map(12, Tags);
            Ui.Run(() =>
            {
                CG cg = new CG(new[] { map });
                Ui.Until(() => Ui.Tabs(cg).TabCount == 1 && Ui.Status(cg) == "Ready");
                cg.md.D = "mode";
                Ui.Item(cg, "&File", "New playlist").PerformClick();
                Assert.Equal(new[] { "mode" }, Ui.Tree(cg).Nodes.Cast<TreeNode>().Select(n => n.Text));
                Ui.Item(cg, "&File", "Save playlist").PerformClick();
                Assert.Equal(0, Ui.Tabs(cg).TabCount);
                cg.Dispose();
            });
        }

        [Fact]
        public void PackageOpensAndListsItsEntries()
        {
            string package = Files.Package((2, "strings\\english", new byte[] { 104, 105 }), (5, "models\\crate", new byte[8]));
            System.IO.File.Copy(package, System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "package.exe"), true);
            Ui.Run(() =>
            {
                CG cg = new CG(new[] { package });
                Ui.Until(() => Ui.Tabs(cg).TabCount == 1 && Ui.Status(cg) == "Ready");
                TreeView tree = Ui.Tree(cg);
                Assert.Equal(new[] { "Strings", "Templates" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                UJ.SJ entry = (UJ.SJ)tree.Nodes[0].Nodes[0].Tag;
                Assert.Equal("strings\\english", entry.vb);
                Assert.Equal(2, entry.B);
                cg.Dispose();
            });
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            Ui.Run(() =>
            {
                CG cg = new CG(new string[0]);
                string about = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    NG shown = Application.OpenForms.OfType<NG>().FirstOrDefault();
                    if (shown == null)
                        return;
                    about = string.Join("|", shown.Controls.Cast<Control>().Select(c => c.Text));
                    shown.Close();
                };
                timer.Start();
                Ui.Item(cg, "Support", "About").PerformClick();
                timer.Stop();
                Assert.Equal("YSFJukeBox " + cg.MainMenuStrip.Items.Cast<ToolStripItem>().Last().Text + "|OK", about);
                cg.Dispose();
            });
        }

        [Fact]
        public void FileThatIsNoMapNorPackageIsRefused()
        {
            string other = Files.Temp("notes.txt");
            System.IO.File.WriteAllText(other, "x");
            Ui.Run(() =>
            {
                var dialogs = Ui.CloseDialogs();
                CG cg = new CG(new[] { other });
                Ui.Until(() => dialogs.Count == 1);
                Assert.Equal("Error", dialogs[0]);
                Assert.Equal(0, Ui.Tabs(cg).TabCount);
                cg.Dispose();
            });
        }
    }
}
