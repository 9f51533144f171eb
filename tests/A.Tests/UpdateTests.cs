using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace A.Tests
{
    public class UpdateTests
    {
        /// <summary>Serves version.txt (and a changelog) from a folder, checks for updates through the Support
        /// menu, and returns the windows the check opened and the status line it left.</summary>
        static (string[] dialogs, string status, string remote) Check(Func<string, string> remoteVersion, bool serverUp)
        {
            string folder = Path.GetDirectoryName(Files.Temp("x"));
            string remote = null;
            File.WriteAllText(Path.Combine(folder, "changelog.txt"), "fixed things");
            int port = 18000 + new Random().Next(2000);
            var server = new UpdateServer.UpdateServer(folder, port);
            if (!serverUp)
                server.Dispose();
            Adjutant.Properties.Settings.Default.UpdateServer = server.Address;
            string[] dialogs = null;
            string status = null;
            try
            {
                Ui.Run(() =>
                {
                    var seen = Ui.CloseDialogs();
                    CG cg = new CG(new string[0]);
                    string local = cg.MainMenuStrip.Items.Cast<ToolStripItem>().Last().Text;
                    File.WriteAllText(Path.Combine(folder, "version.txt"), remote = remoteVersion(local));
                    Ui.Item(cg, "Support", "Check for updates").PerformClick();
                    Ui.Until(() => seen.Count == 1 && Ui.Status(cg) != "Checking for updates...");
                    dialogs = seen.ToArray();
                    status = Ui.Status(cg);
                    cg.Dispose();
                });
            }
            finally
            {
                server.Dispose();
            }
            return (dialogs, status, remote);
        }

        [Fact]
        public void NewerVersionShowsTheUpdateWindowWithItsChangelog()
        {
            var result = Check(local => (int.Parse(local.Split('.')[0]) + 1) + local.Substring(local.IndexOf('.')), true);
            Assert.Equal(new[] { result.remote + "|fixed things" }, result.dialogs);
            Assert.Equal("Ready", result.status);
        }

        [Fact]
        public void SameVersionSaysItIsTheLatest()
        {
            var result = Check(local => local, true);
            Assert.Equal(new[] { "Adjutant" }, result.dialogs);
            Assert.Equal("Ready", result.status);
        }

        [Fact]
        public void UnreachableServerReportsTheFailure()
        {
            var result = Check(local => local, false);
            Assert.Equal(new[] { "Error" }, result.dialogs);
            Assert.Equal("Update check failed.", result.status);
        }
    }
}
