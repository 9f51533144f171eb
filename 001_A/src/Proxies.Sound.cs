// The call proxies of the sound extractor GI and the bank scanner ZM (Physics_Modelxx.cs): each stands for the one
// member its call sites name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace A
{
    // The control and its designer steps.
    internal static class OT { public static IContainer A() { return new Container(); } }
    internal static class FZB { public static ListBox A() { return new ListBox(); } }
    internal static class HT { public static ContextMenuStrip A(IContainer container) { return new ContextMenuStrip(container); } }
    internal static class GT { public static ToolStripMenuItem A() { return new ToolStripMenuItem(); } }
    internal static class JT { public static Button A() { return new Button(); } }
    internal static class PCB { public static Label A() { return new Label(); } }
    internal static class ET { public static void A(Control c) { c.SuspendLayout(); } public static void B(Control c) { c.SuspendLayout(); } }
    internal static class OR { public static void A(Control c, bool layout) { c.ResumeLayout(layout); } public static void B(Control c, bool layout) { c.ResumeLayout(layout); } }
    internal static class PR { public static void B(Control c) { c.PerformLayout(); } }
    internal static class VS { public static void A(Control c, ContextMenuStrip menu) { c.ContextMenuStrip = menu; } }
    internal static class XGB { public static void A(ListBox list, bool value) { list.FormattingEnabled = value; } }
    internal static class JS { public static void A(Control c, Point location) { c.Location = location; } }
    internal static class UR { public static void A(Control c, string name) { c.Name = name; } public static void B(Control c, string name) { c.Name = name; } }
    internal static class VNB { public static void A(ListBox list, SelectionMode mode) { list.SelectionMode = mode; } }
    internal static class TR { public static void A(Control c, Size size) { c.Size = size; } public static void B(Control c, Size size) { c.Size = size; } }
    internal static class IS { public static void A(Control c, int index) { c.TabIndex = index; } }
    internal static class EZB { public static void A(Control c, MouseEventHandler handler) { c.MouseDoubleClick += handler; } }
    internal static class FS { public static ToolStripItemCollection A(ToolStrip strip) { return strip.Items; } }
    internal static class ES { public static void A(ToolStripItemCollection items, ToolStripItem[] added) { items.AddRange(added); } }
    internal static class DS { public static void A(ToolStripItem item, string name) { item.Name = name; } }
    internal static class CS { public static void A(ToolStripItem item, Size size) { item.Size = size; } }
    internal static class BS { public static void A(ToolStripItem item, string text) { item.Text = text; } }
    internal static class ZR { public static void A(ToolStripItem item, EventHandler handler) { item.Click += handler; } }
    internal static class PS { public static void A(Control c, EventHandler handler) { c.Click += handler; } }
    internal static class QS { public static void A(ButtonBase button, bool value) { button.UseVisualStyleBackColor = value; } }
    internal static class MDB { public static void A(Control c, bool value) { c.AutoSize = value; } }
    internal static class QT { public static void A(Control c, bool value) { c.Enabled = value; } public static void B(Control c, bool value) { c.Visible = value; } }
    internal static class LCB { public static void A(Label label, ContentAlignment alignment) { label.TextAlign = alignment; } }
    internal static class YR { public static void A(ContainerControl c, SizeF size) { c.AutoScaleDimensions = size; } }
    internal static class XR { public static void A(ContainerControl c, AutoScaleMode mode) { c.AutoScaleMode = mode; } }
    internal static class WR { public static Control.ControlCollection A(Control c) { return c.Controls; } public static Control.ControlCollection B(Control c) { return c.Controls; } }
    internal static class VR { public static void A(Control.ControlCollection controls, Control c) { controls.Add(c); } }
    internal static class YAC { public static void A(UserControl c, EventHandler handler) { c.Load += handler; } }

    // The list of sounds.
    internal static class KYB { public static ListBox.ObjectCollection A(ListBox list) { return list.Items; } }
    internal static class XNB { public static int A(ListBox.ObjectCollection items) { return items.Count; } }
    internal static class WFB { public static void A(ListBox list, int index) { list.SelectedIndex = index; } }
    internal static class DGB { public static int A(ListBox list) { return list.SelectedIndex; } }
    internal static class SYB { public static ListBox.SelectedIndexCollection A(ListBox list) { return list.SelectedIndices; } }
    internal static class MZB { public static bool A(ListBox.SelectedIndexCollection indices, int index) { return indices.Contains(index); } }
    internal static class WYB { public static void A(ListBox list, int index, bool value) { list.SetSelected(index, value); } }

    // Dialogs, message box, player.
    internal static class TYB { public static void A(SaveFileDialog dialog, bool value) { dialog.OverwritePrompt = value; } }
    internal static class BRB { public static DialogResult A(string text) { return MessageBox.Show(text); } }
    internal static class UYB { public static void A(SoundPlayer player) { player.Play(); } }
    internal static class VYB { public static void A(SoundPlayer player) { player.Stop(); } }

    // Strings, paths, files, exceptions.
    internal static class VVB { public static string A(string path) { return Path.GetFileName(path); } }
    internal static class LZB { public static string A(string path) { return Path.GetExtension(path); } }
    internal static class TFB { public static string A(string[] parts) { return string.Concat(parts); } }
    internal static class UT { public static string A(Exception e) { return e.Message; } }
    internal static class IY { public static bool A(string path) { return File.Exists(path); } }
    internal static class GYB { public static string A() { return Path.GetTempPath(); } }
    internal static class TZB { public static Stream A(string path) { return File.OpenRead(path); } }
    internal static class SHB { public static Exception A(string message) { return new Exception(message); } }

    // Lists, delegates and events.
    internal static class IZB { public static U A(List<U> list, int index) { return list[index]; } }
    internal static class WZB { public static WO A(List<WO> list, int index) { return list[index]; } }
    internal static class PZB { public static List<U> A() { return new List<U>(); } }
    internal static class UZB { public static List<T> A() { return new List<T>(); } }
    internal static class RZB { public static Dictionary<uint, List<U>> A() { return new Dictionary<uint, List<U>>(); } }
    internal static class GBB { public static Delegate A(Delegate a, Delegate b) { return Delegate.Combine(a, b); } }
    internal static class HBB { public static Delegate A(Delegate a, Delegate b) { return Delegate.Remove(a, b); } }
    internal static class UZ { public static void A(HF handler, object sender, MB.JB tag) { handler(sender, tag); } }
    internal static class TZ { public static void A(IF handler, object sender, MB.JB tag, Exception e) { handler(sender, tag, e); } }
    internal static class MGC { public static void A(EventHandler<YM<EC>> handler, object sender, YM<EC> e) { handler(sender, e); } }
    internal static class NGC { public static void A(EventHandler<YM<BP>> handler, object sender, YM<BP> e) { handler(sender, e); } }
    // The bank under its id: GI scans the packages again for every tag it shows, so a bank seen before takes its place.
    internal static class DGC { public static void A(Dictionary<uint, WO> banks, uint id, WO bank) { banks[id] = bank; } }
    internal static class QGC { public static bool A(Dictionary<uint, WO> banks, uint id, out WO bank) { return banks.TryGetValue(id, out bank); } }
    internal static class PGC { public static IEnumerator<uint> A(IEnumerable<uint> ids) { return ids.GetEnumerator(); } }
    internal static class OGC { public static uint A(IEnumerator<uint> e) { return e.Current; } }

    // The bank objects and package files.
    internal static class FAC { public static EC A(YM<EC> e) { return e.File; } }
    internal static class DAC { public static FG A(YM<EC> e) { return e.SourceEvent; } }
    internal static class OAC { public static BP A(YM<BP> e) { return e.File; } }
    internal static class MAC { public static FG A(YM<BP> e) { return e.SourceEvent; } }
    internal static class JAC { public static WO A(EC sound) { return sound.Bank; } }
    internal static class LAC { public static uint A(WO bank) { return bank.ID; } }
    internal static class IAC { public static int A(WO bank) { return bank.DataOffset; } }
    internal static class HAC { public static int A(EC sound) { return sound.Offset; } }
    internal static class GAC { public static int A(EC sound) { return sound.Size; } }
    internal static class EAC { public static uint A(EC sound) { return sound.ID; } }
    internal static class KAC { public static int A(BP file) { return file.Offset; } }
    internal static class PAC { public static int A(BP file) { return file.Size; } }
    internal static class NAC { public static uint A(BP file) { return file.ID; } }
    internal static class VAC { public static IEnumerable<BP> A(AP folder) { return folder.Files; } }
    internal static class XZB { public static uint A(FG e) { return e.ID; } }
    internal static class TQB { public static IEnumerable<uint> B(FG e) { return e.ActionIDs; } }
    internal static class HGC { public static GC A(HC action) { return action.Kind; } }
    internal static class GGC { public static uint A(HC action) { return action.TargetID; } }
    internal static class FGC { public static uint A(C reference) { return reference.SourceID; } }
    internal static class EGC { public static uint A(C reference) { return reference.BankID; } }
    internal static class LGC { public static uint A(AF reference) { return reference.SourceID; } }
    internal static class KGC { public static uint A(AF reference) { return reference.BankID; } }
    internal static class YJB { public static IEnumerable<uint> B(DC c) { return c.ChildIDs; } }
    internal static class JGC { public static IEnumerable<uint> A(PP c) { return c.ChildIDs; } }
    internal static class PQB { public static IEnumerable<uint> B(EG c) { return c.ChildIDs; } }
    internal static class LQB { public static IEnumerable<uint> B(DG c) { return c.ChildIDs; } }
    internal static class XCB { public static IEnumerable<uint> B(S s) { return s.SegmentIDs; } }
    internal static class IGC { public static IEnumerable<uint> A(AN a) { return a.ChildIDs; } public static uint[] B(AN a) { return a.ChildIDs; } }
    internal static class VCB { public static byte A(TO reader) { return reader.ReadByte(); } }

    /// <summary>AN's setters, private to AN, so these three stand inside it.</summary>
    public sealed partial class AN
    {
        private static class TGC { public static void A(AN a, uint id) { a.ID = id; } }
        private static class SGC { public static void A(AN a, JN info) { a.Info = info; } }
        private static class RGC { public static void A(AN a, uint[] ids) { a.ChildIDs = ids; } }
    }
}
