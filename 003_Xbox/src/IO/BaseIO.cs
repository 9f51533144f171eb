/*
 * Holds the byte-order setting. Reader checks it on every multi-byte read, so the order can change
 * partway through a stream.
 */
namespace Xbox.IO
{
    public abstract class BaseIO
    {
        public enum ByteOrder
        {
            LittleEndian = 0,
            BigEndian = 1
        }

        protected ByteOrder byteOrder;

        public void ChangeByteOrder(ByteOrder bo)
        {
            byteOrder = bo;
        }
    }
}
