// The call proxies of the scene and geometry exporters (O, EF) and the bitmap extractor (EB).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace A
{
    internal static class ST { public static TreeNodeCollection A(TreeView tree) { return tree.Nodes; } }
    internal static class RT { public static void A(TreeNodeCollection nodes) { nodes.Clear(); } }
    internal static class QU { public static TreeNode A(string text) { return new TreeNode(text); } }
    internal static class EU { public static void A(TreeNode node, bool value) { node.Checked = value; } }
    internal static class ZY { public static bool A(TreeNode node) { return node.Checked; } }
    internal static class GU { public static TreeNodeCollection A(TreeNode node) { return node.Nodes; } }
    internal static class MU { public static int A(TreeNodeCollection nodes, TreeNode node) { return nodes.Add(node); } }
    internal static class PU { public static void A(TreeNode node, object value) { node.Tag = value; } }
    internal static class KU { public static object A(TreeNode node) { return node.Tag; } }
    internal static class NU { public static int A(TreeNodeCollection nodes) { return nodes.Count; } }
    internal static class PZ { public static TreeNode A(TreeNode node) { return node.Parent; } }
    internal static class FU { public static TreeNode A(TreeNodeCollection nodes, int index) { return nodes[index]; } }
    internal static class QZ { public static TreeNode A(TreeViewEventArgs e) { return e.Node; } }
    internal static class RZ { public static TreeNode A(TreeView tree) { return tree.SelectedNode; } }
    internal static class IU { public static IEnumerator A(TreeNodeCollection nodes) { return nodes.GetEnumerator(); } }
    internal static class NR { public static void A(IDisposable d) { d.Dispose(); } }
    internal static class AS { public static void A(ToolStripItem item, bool value) { item.Enabled = value; } }
    internal static class SU { public static OE.FE A(List<OE.FE> list, int index) { return list[index]; } }
    internal static class NBB { public static int A(List<WI.UI> list, WI.UI item) { return list.IndexOf(item); } }
    internal static class ECB { public static int A(List<WI.VI> list, WI.VI item) { return list.IndexOf(item); } }
    internal static class DCB { public static int A(List<WI.UI> list) { return list.Count; } }
    internal static class FAB { public static List<int> A() { return new List<int>(); } }
    internal static class BCB { public static List<MB.JB> A() { return new List<MB.JB>(); } }
    internal static class WBB { public static bool A(List<MB.JB> list, MB.JB item) { return list.Contains(item); } }
    internal static class VBB { public static void A(List<MB.JB> list, MB.JB item) { list.Add(item); } }
    internal static class RBB { public static string A(string a, string b, string c) { return a + b + c; } }
    internal static class MBB { public static string A(ref int value, string format) { return value.ToString(format); } }
    internal static class BAB { public static void A(FileDialog dialog, int index) { dialog.FilterIndex = index; } }
    internal static class WZ { public static int A(FileDialog dialog) { return dialog.FilterIndex; } }
    internal static class KCB { public static FolderBrowserDialog A() { return new FolderBrowserDialog(); } }
    internal static class JCB { public static void A(FolderBrowserDialog dialog, bool value) { dialog.ShowNewFolderButton = value; } }
    internal static class ICB { public static void A(FolderBrowserDialog dialog, string path) { dialog.SelectedPath = path; } }
    internal static class HCB { public static void A(FolderBrowserDialog dialog, string text) { dialog.Description = text; } }
    internal static class GCB { public static string A(FolderBrowserDialog dialog) { return dialog.SelectedPath; } }
    internal static class FCB { public static bool A(WaitCallback callback, object state) { return ThreadPool.QueueUserWorkItem(callback, state); } }
    internal static class DU { public static bool A(IEnumerator e) { return e.MoveNext(); } }
    internal static class HS { public static void A(Control control, string text) { control.Text = text; } }
    internal static class ZZ { public static string A(string s, int start) { return s.Substring(start); } }
    internal static class AAB { public static int A(string s, string value) { return s.LastIndexOf(value); } }
    internal static class QBB { public static string A(string path) { return Path.GetFileNameWithoutExtension(path); } }
    internal static class DAB { public static SaveFileDialog A() { return new SaveFileDialog(); } }
    internal static class CAB { public static void A(FileDialog dialog, string filter) { dialog.Filter = filter; } }
    internal static class YZ { public static void A(FileDialog dialog, string name) { dialog.FileName = name; } }
    internal static class VZ { public static string A(FileDialog dialog) { return dialog.FileName; } }
    internal static class XZ { public static DialogResult A(CommonDialog dialog) { return dialog.ShowDialog(); } }
}
