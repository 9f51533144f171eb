using System;
using System.Runtime.InteropServices;

namespace Adjutant
{
    [ComVisible(false)]
    static class PCHalfHelper
    {
        static uint[] mantissaTable;
		static uint[] exponentTable;
		static ushort[] offsetTable;
		static ushort[] baseTable;
		static sbyte[] shiftTable;

        /// <summary>
        /// Normalizes a half denormal. For i = 1, bit 13 needs ten shifts to reach bit 23, giving
        /// exponent 113 - 10 = 103, which is 2^-24.
        /// </summary>
        static uint CalcMantissa(int i)
		{
			uint m = (uint)(i << 13);				// zero pad mantissa bits
			uint e = 0;								// zero exponent

			// while not normalized
			for (; (m & 0x00800000) == 0; m <<= 1)
                e -= 0x00800000;					// decrement exponent by 1

			m &= ~((uint)0x00800000);				// clear leading 1 bit
			e += 0x38800000;						// adjust bias

			return m | e;
		}

        static uint[] GenMantissaTable()
        {
			uint[] mantissaTable = new uint[2048];

            // zero
			mantissaTable[0] = 0;

            // denormalized
			for (int i = 1; i < 1024; i++)
				mantissaTable[i] = CalcMantissa(i);

            // normalized
            for (int i = 1024; i < 2048; i++)
                mantissaTable[i] = (uint)(0x38000000 + ((i - 1024) << 13));

            return mantissaTable;
        }

        static uint[] GenExponentTable()
        {
			uint[] exponentTable = new uint[64];

            exponentTable[0] = 0;

			// Mantissa table entries carry 0x38000000, which adds 112 to this exponent and rebases
			// from bias 15 to 127.
			for (int i = 1; i < 31; i++)
				exponentTable[i] = (uint)i << 23;

			// Exponent 31 plus 0x38000000 sums to 0x7F800000, so infinity and NaN keep an all-ones
			// float exponent.
			exponentTable[31] = 0x47800000;
			exponentTable[32] = 0x80000000;

			for (int i = 33; i < 63; i++)
				exponentTable[i] = 0x80000000 + ((uint)(i - 32) << 23);

			exponentTable[63] = 0xC7800000;

            return exponentTable;
        }

        static ushort[] GenOffsetTable()
        {
			ushort[] offsetTable = new ushort[64];

			// zero and inf/nan
			offsetTable[0] = 0;

            // Every nonzero exponent, 31 included, selects the normalized half of the mantissa
            // table at 1024.
            for (int i = 1; i < 32; i++)
                offsetTable[i] = 1024;

            // negative
			offsetTable[32] = 0;

            for (int i = 33; i < 64; i++)
                offsetTable[i] = 1024;

            return offsetTable;
        }

        static ushort[] GenBaseTable()
        {
            ushort[] baseTable = new ushort[512];

			for (int i = 0; i < 256; i++)
			{
				// Index i is the float's biased exponent, and i | 0x100 is the same value with the
				// sign set. e is the negated unbiased exponent, and only i = 255 gives -128.
				sbyte e = (sbyte)(127 - i);

				if (e > 24)
				{ // Very small numbers map to zero
					baseTable[i] = 0x0000;
					baseTable[i | 0x100] = (ushort)0x8000;
				}
                else if (e > 14)
				{ // Small numbers map to denorms 
                    // C# masks an int shift count to five bits, so 18 + e (33 to 42) shifts by e -
                    // 14. For e = 15 this gives 0x0400 >> 1 = 0x0200.
                    baseTable[i] = (ushort)(0x0400 >> (18 + e));
                    baseTable[i | 0x100] = (ushort)((0x0400 >> (18 + e)) | 0x8000);
				}
                else if (e >= -15)
				{ // Normal numbers just lose precision
                    baseTable[i] = (ushort)((15 - e) << 10);
                    baseTable[i | 0x100] = (ushort)(((15 - e) << 10) | 0x8000);
				}
                else if (e > -128)
				{ // Large numbers map to Infinity
					baseTable[i] = 0x7C00;
					baseTable[i | 0x100] = 0xFC00;
				}
                else
				{ // Infinity and NaN's stay Infinity and NaN's
					baseTable[i] = 0x7C00;
                    baseTable[i | 0x100] = 0xFC00;
				}
			}

            return baseTable;
        }

        static sbyte[] GenShiftTable()
        {
            sbyte[] shiftTable = new sbyte[512];

			for (int i = 0; i < 256; ++i)
			{
				sbyte e = (sbyte)(127 - i);

				if (e > 24)
				{
                    // Very small numbers map to zero
					shiftTable[i] = 24;
                    shiftTable[i | 0x100] = 24;
				}
				else if (e > 14)
				{
                    // Small numbers map to denorms 
					shiftTable[i] = (sbyte)(e - 1);
                    shiftTable[i | 0x100] = (sbyte)(e - 1);
				}
				else if (e >= -15)
				{
                    // Normal numbers just lose precision
					shiftTable[i] = 13;
                    shiftTable[i | 0x100] = 13;
				}
                else if (e > -128)
				{
                    // Large numbers map to Infinity
                    shiftTable[i] = 24;
                    shiftTable[i | 0x100] = 24;
				}
				else
				{
                    // Infinity and NaN's stay Infinity and NaN's
					shiftTable[i] = 13;
                    shiftTable[i | 0x100] = 13;
				}
			}

            return shiftTable;
        }

        public static unsafe float Value(Half val)
        {
            // Example: 0x3C00 has top bits 15, so offset 1024 gives 0x38000000 and the exponent
            // gives 0x07800000. Their sum is 0x3F800000, which is 1.0f.
            uint o = mantissaTable[offsetTable[val.value >> 10] + (val.value & 0x3ff)] + exponentTable[val.value >> 10];

            return *(float*)&o;
        }

        public static unsafe Half Value(float val)
        {
            uint f = *(uint*)&val;
            // Example: 1.0f (0x3F800000) gives index 127. baseTable[127] is 0x3C00 and the
            // mantissa is 0, so the result is half 1.0.
            ushort h = (ushort)(baseTable[(f >> 23) & 0x1ff] + ((f & 0x007fffff) >> shiftTable[f >> 23]));

            return Half.FromUInt16(h);
        }

        public static Half Negate(Half half)
        {
            return Half.FromUInt16((ushort)(half.value ^ 0x8000));
        }

        public static Half Abs(Half half)
        {
            return Half.FromUInt16((ushort)(half.value & 0x7fff));
        }

        public static bool IsNaN(Half half)
        {
            // The exponent is all ones and the mantissa is nonzero.
            return ((half.value & 0x7fff) > 0x7c00);
        }

        public static bool IsInf(Half half)
        {
            return ((half.value & 0x7fff) == 0x7c00);
        }

        public static bool IsPositiveInfinity(Half half)
        {
            return half.value == 0x7c00;
        }

        public static bool IsNegativeInfinity(Half half)
        {
            return half.value == 0xfc00;
        }

        /// <summary>
        /// The static constructor fills every table before the first conversion.
        /// </summary>
        static PCHalfHelper()
        {
            // generate half tables
            mantissaTable = GenMantissaTable();
            exponentTable = GenExponentTable();
            offsetTable = GenOffsetTable();
            baseTable = GenBaseTable();
            shiftTable = GenShiftTable();
        }
    }
}
