/*
 * Converts between PNG bytes and System.Drawing images for GPD.InitImages, AvatarAward and
 * Writer. The stream behind a decoded image stays open, as GDI+ needs it for the image's life.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Xbox
{
    public static class ImageByteArray
    {
        public static Image byteArrayToImage(byte[] bytes)
        {
            return Image.FromStream(new MemoryStream(bytes));
        }

        public static byte[] imageToByteArray(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
