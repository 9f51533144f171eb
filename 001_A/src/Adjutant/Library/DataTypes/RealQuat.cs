using System;
using System.Globalization;

namespace Adjutant.Library.DataTypes
{
    /// <summary>
    /// Up to four float components. The static decoders unpack one 32-bit packed vertex value,
    /// the first component taken from the lowest bits.
    /// </summary>
    [Serializable]
    public struct RealQuat
    {
        public float X, Y, Z, W;

        public RealQuat(float x, float y) : this(x, y, 0, 0) { }

        public RealQuat(float x, float y, float z) : this(x, y, z, 0) { }

        public RealQuat(float x, float y, float z, float w)
        {
            X = x; Y = y; Z = z; W = w;
        }

        /// <summary>DHenN3: signed 10:11:11, normalized.</summary>
        public static RealQuat A(uint v) { return Packed(v, true, 10, 11, 11, 0); }

        /// <summary>UDHenN3: unsigned 10:11:11, normalized.</summary>
        public static RealQuat B(uint v) { return Packed(v, false, 10, 11, 11, 0); }

        /// <summary>HenDN3: signed 11:11:10, normalized.</summary>
        public static RealQuat C(uint v) { return Packed(v, true, 11, 11, 10, 0); }

        /// <summary>UHenDN3: unsigned 11:11:10, normalized.</summary>
        public static RealQuat D(uint v) { return Packed(v, false, 11, 11, 10, 0); }

        /// <summary>DecN4: signed 10:10:10:2, normalized.</summary>
        public static RealQuat E(uint v) { return Packed(v, true, 10, 10, 10, 2); }

        /// <summary>UDecN4: unsigned 10:10:10:2, normalized.</summary>
        public static RealQuat F(uint v) { return Packed(v, false, 10, 10, 10, 2); }

        /// <summary>UInt8_4: four bytes as they are.</summary>
        public static RealQuat G(uint v)
        {
            return new RealQuat(v & 0xFF, (v >> 8) & 0xFF, (v >> 16) & 0xFF, v >> 24);
        }

        /// <summary>UInt8_N4: four bytes over 255.</summary>
        public static RealQuat H(uint v)
        {
            RealQuat q = G(v);
            return new RealQuat(q.X / 255f, q.Y / 255f, q.Z / 255f, q.W / 255f);
        }

        /// <summary>
        /// The first count components, each as a whole number in the given number format, joined
        /// by ", ".
        /// </summary>
        public string A(int count, string format)
        {
            float[] values = { X, Y, Z, W };
            string[] parts = new string[count];
            for (int i = 0; i < count; i++)
                parts[i] = ((long)values[i]).ToString(format, CultureInfo.InvariantCulture);
            return string.Join(", ", parts);
        }

        static RealQuat Packed(uint v, bool signed, int x, int y, int z, int w)
        {
            return new RealQuat(Field(v, 0, x, signed), Field(v, x, y, signed),
                Field(v, x + y, z, signed), w == 0 ? 0 : Field(v, x + y + z, w, signed));
        }

        static float Field(uint v, int shift, int bits, bool signed)
        {
            int raw = (int)((v >> shift) & ((1u << bits) - 1));
            if (!signed)
                return raw / (float)((1 << bits) - 1);
            if (raw >= 1 << (bits - 1))
                raw -= 1 << bits;
            return Math.Max(-1f, raw / (float)((1 << (bits - 1)) - 1));
        }
    }
}
