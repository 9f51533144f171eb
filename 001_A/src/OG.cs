using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Adjutant.Library.Definitions;

namespace A
{
    /// <summary>
    /// The tab content for one opened file: the map's tags or the package's entries, the tag viewer YN
    /// showing the selected one, and under them the log YN writes to.
    /// </summary>
    public class OG : UserControl
    {
        /// <summary>The filter list: when it holds anything, only these classes (or entry types) are listed.</summary>
        public List<string> qs = new List<string>();

        /// <summary>True once a file is loaded.</summary>
        public bool qu;

        /// <summary>True while the entries are listed by their path.</summary>
        public bool AlternateView;

        private GP Settings;
        private MB Map;
        private UJ Package;
        private TreeView Tree;
        private YN Viewer;
        private KJ Log;

        public OG(GP settings)
        {
            Settings = settings;
            Tree = new TreeView();
            Tree.Dock = DockStyle.Fill;
            Tree.HideSelection = false;
            Tree.AfterSelect += Tree_AfterSelect;
            Controls.Add(Tree);
            Controls.Add(new Splitter { Dock = DockStyle.Right });
            Log = new KJ { Dock = DockStyle.Bottom, Height = 120 };
            Controls.Add(Log);
        }

        /// <summary>
        /// Shows the selected tag or package entry in the viewer. The file's one viewer is made on the
        /// first selection, on the window's thread (files load on pool threads), between the list and the log.
        /// </summary>
        private void Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (Viewer == null && e.Node.Tag != null)
            {
                Viewer = new YN(Settings, Log);
                Viewer.Dock = DockStyle.Right;
                Controls.Add(Viewer);
                Controls.SetChildIndex(Viewer, 2);
            }
            if (e.Node.Tag is MB.JB)
                Call(() => Viewer.A(Map, (MB.JB)e.Node.Tag));
            else if (e.Node.Tag is UJ.SJ)
                Call(() => Viewer.A(Package, (UJ.SJ)e.Node.Tag));
        }

        /// <summary>
        /// Runs a viewer call. Where the viewer's WPF previews can't be loaded (WPF isn't there under
        /// Mono), its calls stop at once: the log says so and the list goes on working.
        /// </summary>
        private void Call(Action call)
        {
            try
            {
                call();
            }
            catch (TypeLoadException e)
            {
                Log.A(e.Message);
            }
        }

        /// <summary>Opens a map and lists its tags, by class or, with byPath, by their path.</summary>
        public void A(string path, bool byPath)
        {
            // FQ: an MB that also keeps the sound packages, which GI opens for Halo 4 maps.
            Map = new FQ(path);
            qu = true;
            A(byPath);
        }

        /// <summary>Opens a package and lists its entries.</summary>
        public void A(string path)
        {
            Package = new UJ(path);
            qu = true;
            A(AlternateView);
        }

        /// <summary>Lists the entries again, by class or, with byPath, by their path.</summary>
        public void A(bool byPath)
        {
            AlternateView = byPath;
            Tree.BeginUpdate();
            Tree.Nodes.Clear();
            if (Map != null)
                foreach (MB.JB tag in Map.en)
                    Add(tag.A(), tag.fk, tag);
            if (Package != null)
                foreach (UJ.SJ entry in Package.Entries)
                    Add(entry.vc.ToString(), entry.vb, entry);
            Tree.EndUpdate();
        }

        private void Add(string group, string path, object item)
        {
            if (qs.Count > 0 && !qs.Contains(group))
                return;
            string[] parts = AlternateView ? path.Split('\\') : new string[] { group, path };
            TreeNodeCollection nodes = Tree.Nodes;
            for (int i = 0; i < parts.Length - 1; i++)
                nodes = (nodes[parts[i]] ?? nodes.Add(parts[i], parts[i])).Nodes;
            nodes.Add(parts[parts.Length - 1]).Tag = item;
        }

        /// <summary>Closes the file and clears the list; the viewer is let go (YN.A()), the next file gets a new one.</summary>
        public void B()
        {
            Tree.Nodes.Clear();
            if (Viewer != null)
            {
                Call(Viewer.A);
                Controls.Remove(Viewer);
                Viewer = null;
            }
            if (Map != null)
                Map.ek.Close();
            if (Package != null)
                Package.ux.Close();
            Map = null;
            Package = null;
            qu = false;
        }

        /// <summary>Selects the first entry.</summary>
        public void C()
        {
            List<TreeNode> entries = Entries(Tree.Nodes, new List<TreeNode>());
            if (entries.Count > 0)
                Tree.SelectedNode = entries[0];
        }

        /// <summary>Selects the last entry.</summary>
        public void D()
        {
            List<TreeNode> entries = Entries(Tree.Nodes, new List<TreeNode>());
            if (entries.Count > 0)
                Tree.SelectedNode = entries[entries.Count - 1];
        }

        private static List<TreeNode> Entries(TreeNodeCollection nodes, List<TreeNode> entries)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Tag != null)
                    entries.Add(node);
                Entries(node.Nodes, entries);
            }
            return entries;
        }
    }
}
