/*
 * Holds one image entry decoded by GPD.InitImages: the record ID narrowed to uint and the PNG
 * decoded from the record's data.
 */
namespace Xbox.XDBF.GPD
{
    public class Image
    {
        public uint ImageID { get; set; }
        public System.Drawing.Image PNGImage { get; set; }
    }
}
