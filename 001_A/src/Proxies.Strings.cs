// The call proxies of the string lists (FL) and the package viewer's readers: each stands for the one member its call sites name.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace A
{
    internal static class VCC { public static List<string> A() { return new List<string>(); } }
    internal static class RX { public static int A(List<int> list, int index) { return list[index]; } }
    internal static class UCC { public static List<string> A(List<List<string>> tables, int index) { return tables[index]; } }
    internal static class BDC { public static int A(List<List<string>> tables) { return tables.Count; } }
    internal static class KFB { public static bool A(string path) { return Directory.Exists(path); } }
    internal static class JFB { public static string A(string path) { return Path.GetDirectoryName(path); } }
    internal static class IFB { public static DirectoryInfo A(string path) { return Directory.CreateDirectory(path); } }
    internal static class XYB { public static FileStream A(string path, FileMode mode) { return new FileStream(path, mode); } }
    internal static class ADC { public static Encoding A() { return Encoding.UTF8; } }
    internal static class ZCC { public static byte[] A(Encoding encoding, string text) { return encoding.GetBytes(text); } }
    internal static class XCC { public static void A(FileStream stream) { stream.Close(); } }
    internal static class WCC { public static void A(FileStream stream) { stream.Dispose(); } }
}
