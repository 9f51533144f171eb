// The call proxies the tag readers use: each stands for the one member its call sites name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Adjutant.Library.DataTypes;

namespace A
{
    internal static class ER { public static int A(BinaryReader r) { return r.ReadInt32(); } }
    internal static class GR { public static short A(BinaryReader r) { return r.ReadInt16(); } }
    internal static class HR { public static byte A(BinaryReader r) { return r.ReadByte(); } }
    internal static class BR { public static uint A(BinaryReader r) { return r.ReadUInt32(); } }
    internal static class LR { public static float A(BinaryReader r) { return r.ReadSingle(); } }
    internal static class PKB { public static ushort A(BinaryReader r) { return r.ReadUInt16(); } }
    internal static class NHB { public static void A(TO r) { r.Close(); } }
    internal static class MHB { public static void A(TO r) { r.Dispose(); } }
    internal static class OV { public static MemoryStream A(byte[] data) { return new MemoryStream(data); } }
    internal static class YVB { public static void A(BinaryWriter w, int value) { w.Write(value); } }
    internal static class MCC { public static void A(BinaryWriter w, uint value) { w.Write(value); } }
    internal static class IX { public static float A(RealQuat q) { return q.X; } }
    internal static class HX { public static float A(RealQuat q) { return q.Y; } }
    internal static class GX { public static float A(RealQuat q) { return q.Z; } }
    internal static class LXB { public static Vertex A(TO r, XmlNode format) { return new Vertex(r, format); } }
    internal static class IR { public static void A(List<I.H> list, I.H item) { list.Add(item); } }
    internal static class JR { public static void A(List<I.H.F> list, I.H.F item) { list.Add(item); } }
    internal static class KR { public static void A(List<I.H.G> list, I.H.G item) { list.Add(item); } }
    internal static class ZMB { public static void A(List<VertexValue> list, VertexValue item) { list.Add(item); } }
    internal static class YFC { public static void A(List<RealQuat> list, RealQuat item) { list.Add(item); } }
    internal static class ZFC { public static void A(List<OO> list, OO item) { list.Add(item); } }
    internal static class AGC { public static void A(List<QM> list, QM item) { list.Add(item); } }
    internal static class RU { public static int A(List<int> list) { return list.Count; } }
    internal static class CCB { public static int A(List<WI.VI> list) { return list.Count; } }
    internal static class IBC { public static WI.VI A(List<WI.VI> list, int index) { return list[index]; } }
    internal static class UIB { public static BD.AD A(List<BD.AD> list, int index) { return list[index]; } }
    internal static class OCC { public static int A(List<BD.AD.Offset> list) { return list.Count; } }
    internal static class QXB { public static BD.AD.Offset A(List<BD.AD.Offset> list, int index) { return list[index]; } }
    internal static class UHB { public static XmlNodeList A(XmlNode node) { return node.ChildNodes; } }
    internal static class DIB { public static IEnumerator A(XmlNodeList nodes) { return nodes.GetEnumerator(); } }
    internal static class HU { public static object A(IEnumerator e) { return e.Current; } }
    internal static class FDB { public static string A(XmlAttribute attribute) { return attribute.Value; } }
    internal static class TKB { public static int A(string text, int radix) { return Convert.ToInt32(text, radix); } }
    internal static class VV { public static bool A(string a, string b) { return a == b; } }
    internal static class TT { public static string A(string a, string b) { return a + b; } }
    internal static class EGB { public static string A(string a, string b, string c, string d) { return a + b + c + d; } }
    internal static class AEB { public static string A(ref int value) { return value.ToString(); } }
    internal static class ZDB { public static string A(object value) { return value.ToString(); } }
    internal static class ZRB { public static string A(string format, object a, object b) { return string.Format(format, a, b); } }
    internal static class ELB { public static Exception A(string message) { return new Exception(message); } }
    internal static class EFB { public static byte[] A(TO r, int count) { return r.ReadBytes(count); } }
    internal static class CGC { public static void A(List<XM.WM> list, XM.WM item) { list.Add(item); } }
    internal static class BGC { public static XM.WM A(List<XM.WM> list, int index) { return list[index]; } }
    internal static class EAB { public static void A(List<int> list, int item) { list.Add(item); } }
    internal static class UGC { public static void A(List<DN.CN> list, DN.CN item) { list.Add(item); } }
    internal static class RHB { public static Exception A() { return new NotImplementedException(); } }
}
