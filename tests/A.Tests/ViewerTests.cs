// The tag viewer YN as OG hosts it. Both YN.A overloads create the WPF preview first; WPF isn't there
// under Mono, so what runs here is OG handing the selection to YN and YN's stop reaching the log.
using System.Linq;
using System.Windows.Forms;
using Adjutant.Library.Definitions;
using Xunit;

namespace A.Tests
{
    public class ViewerTests
    {
        static KJ Log(OG og) { return og.Controls.OfType<KJ>().Single(); }

        static void Select(CG cg, int tab)
        {
            Ui.Tabs(cg).SelectedIndex = tab;
            TreeView tree = Ui.Tree(cg);
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
        }

        [Fact]
        public void SelectingAMapTagOrAPackageEntryReachesTheViewerAndItsStopReachesTheLog()
        {
            string map = Files.Map(12, new[] { ("bitm", "ui\\cross", 100) });
            string package = Files.Package((2, "strings\\english", new byte[] { 104, 105 }));
            // One file a window: two loads at once build their tabs on two pool threads together, which
            // hangs Mono's drawing library now and then (CG.LoadFile, left as the first commit has it).
            foreach (string file in new[] { map, package })
                Ui.Run(() =>
                {
                    CG cg = new CG(new[] { file });
                    Ui.Until(() => Ui.Tabs(cg).TabCount == 1 && Ui.Status(cg) == "Ready");
                    cg.Show();
                    Select(cg, 0);
                    OG og = (OG)Ui.Tabs(cg).SelectedTab.Controls[0];
                    Assert.Single(og.Controls.OfType<YN>());
                    string line = (string)Log(og).Items.Cast<object>().Single();
                    Assert.Contains("Adjutant.ModelImport.Edit", line);
                    Assert.Contains("PresentationCore", line);
                    cg.Dispose();
                });
        }

        [Fact]
        public void OpenFolderLetsTheViewerGoAndTheReloadedFileGetsANewOne()
        {
            string map = Files.Map(12, new[] { ("bitm", "ui\\cross", 100) });
            Ui.Run(() =>
            {
                CG cg = new CG(new[] { map });
                Ui.Until(() => Ui.Tabs(cg).TabCount == 1 && Ui.Status(cg) == "Ready");
                cg.Show();
                OG og = (OG)Ui.Tabs(cg).SelectedTab.Controls[0];
                Select(cg, 0);
                YN first = og.Controls.OfType<YN>().Single();
                og.B();
                Assert.Empty(Ui.Tree(cg).Nodes);
                Assert.Empty(og.Controls.OfType<YN>());
                Assert.Equal(2, Log(og).Items.Count);
                og.A(map, false);
                Select(cg, 0);
                Assert.NotSame(first, og.Controls.OfType<YN>().Single());
                Assert.Equal(3, Log(og).Items.Count);
                cg.Dispose();
            });
        }
    }
}
