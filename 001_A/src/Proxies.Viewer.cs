// The call proxies of the tag viewer YN and its designer part: each stands for the one member its call sites name.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace A
{
    internal static class KS { public static void A(Control c, DockStyle dock) { c.Dock = dock; } }
    internal static class TLB { public static void A(Control c, bool visible) { c.Visible = visible; } }
    internal static class XJC { public static void A(Control c) { c.Dispose(); } public static void B(Control c) { c.Dispose(); } }
    internal static class GLB { public static void A(Control.ControlCollection controls) { controls.Clear(); } }
    internal static class UOB { public static TabControl A() { return new TabControl(); } }
    internal static class LOB { public static void A(TabControl tabs, int index) { tabs.SelectedIndex = index; } }
    internal static class KOB { public static void A(TabControl tabs, EventHandler handler) { tabs.SelectedIndexChanged += handler; } }
    internal static class RPB { public static TabPage A(TabControl tabs) { return tabs.SelectedTab; } }
    internal static class VPB { public static TabControl.TabPageCollection A(TabControl tabs) { return tabs.TabPages; } }
    internal static class VJC { public static void A(TabControl.TabPageCollection pages, TabPage page) { pages.Add(page); } }
    internal static class UPB { public static void A(TabControl.TabPageCollection pages, TabPage page) { pages.Remove(page); } }
    internal static class WJC { public static bool A(TabControl.TabPageCollection pages, TabPage page) { return pages.Contains(page); } }
    internal static class YJC { public static void A(TabControl.TabPageCollection pages) { pages.Clear(); } }
    internal static class GPB { public static bool A(HP flags, HP flag) { return flags.HasFlag(flag); } }
    internal static class IIB { public static string[] A(string s, char[] separators) { return s.Split(separators); } }
    internal static class SPB { public static List<string> A(IEnumerable<string> items) { return new List<string>(items); } }

    /// <summary>The base class's Dispose(bool), called without virtual dispatch as a base call is.</summary>
    internal static class MR
    {
        static readonly Action<UserControl, bool> call = Base();

        public static void A(UserControl c, bool disposing) { call(c, disposing); }

        static Action<UserControl, bool> Base()
        {
            DynamicMethod method = new DynamicMethod("Dispose", null, new[] { typeof(UserControl), typeof(bool) }, typeof(UserControl), true);
            ILGenerator il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Call, typeof(UserControl).GetMethod("Dispose", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null));
            il.Emit(OpCodes.Ret);
            return (Action<UserControl, bool>)method.CreateDelegate(typeof(Action<UserControl, bool>));
        }
    }
}
