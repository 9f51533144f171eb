// The call proxies: each stands for the one member its call sites name.
using System;
using System.Configuration;

namespace A
{
    internal static class DDB { public static Exception A(string message) { return new Exception(message); } }
    internal static class ZAC { public static SettingsBase A(SettingsBase settings) { return SettingsBase.Synchronized(settings); } }
    internal static class ABC { public static Adjutant.Properties.Settings A() { return new Adjutant.Properties.Settings(); } }
}
