// Runs a test's window code on a UI thread of its own and pumps messages while the program works.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace A.Tests
{
    static class Ui
    {
        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                throw new Exception(error.Message, error);
        }

        public static void Until(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        /// <summary>Closes every window the program opens besides the main one, noting each (its caption, or
        /// for the update window its new version and changelog).</summary>
        public static List<string> CloseDialogs()
        {
            List<string> seen = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !(f is CG)).ToArray())
                {
                    YB update = form as YB;
                    seen.Add(update != null ? update.C.Text + "|" + update.fw.Text : form.Text);
                    form.Close();
                }
            };
            timer.Start();
            return seen;
        }

        public static ToolStripMenuItem Item(CG cg, string menu, string item)
        {
            ToolStripMenuItem top = cg.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == menu);
            return top.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == item);
        }

        public static TabControl Tabs(CG cg)
        {
            return cg.Controls.OfType<TabControl>().Single();
        }

        public static string Status(CG cg)
        {
            return cg.Controls.OfType<StatusStrip>().Single().Items[0].Text;
        }

        public static TreeView Tree(CG cg)
        {
            return (TreeView)Tabs(cg).SelectedTab.Controls[0].Controls[0];
        }
    }
}
