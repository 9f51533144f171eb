/*
 * Holds one setting entry decoded by GPD.InitSettings. WholeHeader keeps the header bytes as
 * stored (16, or 24 for types 0x04 and 0x06), and Data the bytes that follow it. GetSetting hands
 * both back joined.
 */
namespace Xbox.XDBF.GPD
{
    public class Setting
    {
        public int SettingID { get; set; }
        public ushort LastEdited { get; set; }
        public byte DataType { get; set; }
        public ushort DataLength { get; set; }

        public byte[] WholeHeader { get; set; }
        public byte[] Data { get; set; }
    }
}
