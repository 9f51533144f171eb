/*
 * The program's pictures, by the names that Form1 uses. The first commit holds none of them, so
 * Resources.resx gives each a blank placeholder.
 */
using System.Drawing;
using System.Resources;

namespace Infinity.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("Infinity.Properties.Resources", typeof(Resources).Assembly));

        internal static Bitmap Caprture_clipped_rev_1_50 => (Bitmap)ResourceManager.GetObject("Caprture_clipped_rev_1_50");
        internal static Bitmap Capture_clipped_rev_1_3_50 => (Bitmap)ResourceManager.GetObject("Capture_clipped_rev_1_3_50");
        internal static Bitmap _192_168_137_160_image1_2_clipped_rev_1_1_19 => (Bitmap)ResourceManager.GetObject("_192_168_137_160_image1_2_clipped_rev_1_1_19");
        internal static Bitmap Capture_caalipped_rev_1_50 => (Bitmap)ResourceManager.GetObject("Capture_caalipped_rev_1_50");
        internal static Bitmap Capture2 => (Bitmap)ResourceManager.GetObject("Capture2");
        internal static Bitmap cooltext315108525614788_28_50 => (Bitmap)ResourceManager.GetObject("cooltext315108525614788_28_50");
        internal static Bitmap My_Logo_6_4 => (Bitmap)ResourceManager.GetObject("My_Logo_6_4");
        internal static Bitmap rsz_1rsz_infinity_symbol_512_1_55 => (Bitmap)ResourceManager.GetObject("rsz_1rsz_infinity_symbol_512_1_55");
    }
}
