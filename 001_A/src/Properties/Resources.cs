using System.Resources;

namespace A.Properties
{
    /// <summary>The program's embedded files (Resources.resx).</summary>
    internal static class Resources
    {
        private static readonly ResourceManager Manager = new ResourceManager("A.Properties.Resources", typeof(Resources).Assembly);

        internal static byte[] SimpleUI { get { return (byte[])Manager.GetObject("SimpleUI"); } }
        internal static byte[] QuickPanelUI { get { return (byte[])Manager.GetObject("QuickPanelUI"); } }
        internal static byte[] Installer { get { return (byte[])Manager.GetObject("Installer"); } }
        internal static byte[] Manual { get { return (byte[])Manager.GetObject("Manual"); } }
    }
}
