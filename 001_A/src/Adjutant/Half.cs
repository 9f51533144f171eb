using System;

namespace Adjutant
{
    /// <summary>
    /// A 16-bit float kept as its raw bits; PCHalfHelper does the conversions.
    /// </summary>
    [Serializable]
    public struct Half
    {
        internal ushort value;

        public static Half FromUInt16(ushort bits)
        {
            Half h;
            h.value = bits;
            return h;
        }

        public static Half ToHalf(ushort bits)
        {
            return FromUInt16(bits);
        }

        public static explicit operator float(Half h)
        {
            return PCHalfHelper.Value(h);
        }
    }
}
