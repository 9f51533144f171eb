// The call proxies of the package template reader (XN): each stands for the one member its call sites name.
using System.Collections.Generic;

namespace A
{
    internal static class UJC { public static void A(List<PL> list, PL item) { list.Add(item); } }
    internal static class TJC { public static void A(List<XM> list, XM item) { list.Add(item); } }
    internal static class SJC { public static XM A(List<XM> list, int index) { return list[index]; } }
    internal static class RJC { public static void A(List<JM> list, JM item) { list.Add(item); } }
}
