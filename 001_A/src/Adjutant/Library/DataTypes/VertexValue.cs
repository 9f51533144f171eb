/*
 * Decodes one vertex element. The XML constructor takes the type, usage and usage index from
 * attributes, then reads the element's components from s according to the type into Data, a
 * RealQuat. Missing components are passed as 0 or left out. The second constructor stores given
 * values directly and is what Vertex uses for failed lookups.
 */
using System;
using System.Xml;
using A;

namespace Adjutant.Library.DataTypes
{
    [Serializable]
    public sealed class VertexValue
    {
        /// <summary>
        /// The names must match the type attribute text, because the constructor parses it with
        /// Enum.Parse.
        /// </summary>
        public enum ValueType : byte
        {
            None = 0,
            Float16_2 = 1,
            Float16_4 = 2,
            Float32_2 = 3,
            Float32_3 = 4,
            Float32_4 = 5,
            DHenN3 = 6,
            UDHenN3 = 7,
            HenDN3 = 8,
            UHenDN3 = 9,
            DecN4 = 10,
            UDecN4 = 11,
            Int8_N4 = 12,
            UInt8_2 = 13,
            UInt8_3 = 14,
            UInt8_4 = 15,
            UInt8_N2 = 16,
            UInt8_N3 = 17,
            UInt8_N4 = 18,
            Int16_N2 = 19,
            Int16_N3 = 20,
            Int16_N4 = 21,
            UInt16_2 = 22,
            UInt16_4 = 23,
            UInt16_N2 = 24,
            UInt16_N4 = 25,
            D3DColour = 26,
        };

        public string Usage;
        public ValueType Type;
        public int UsageIndex;

        public RealQuat Data;

        public VertexValue(XmlNode n, TO s)
        {
            // Any positive value in this attribute makes the element unsupported; zero or a
            // negative value passes.
            if (Convert.ToInt32(n.Attributes[UQ.A(18064)].Value) > 0)
                throw new NotSupportedException(UQ.A(18077));

            // Enum.Parse throws for text naming no member, and it also accepts a numeric string
            // such as "5".
            Type = (ValueType)Enum.Parse(typeof(ValueType), n.Attributes[UQ.A(14440)].Value);
            Usage = n.Attributes[UQ.A(18152)].Value;
            UsageIndex = Convert.ToInt32(n.Attributes[UQ.A(18163)].Value);
            // C# evaluates constructor arguments left to right, so the components in each case are
            // read from s in x, y, z, w order.
            switch (Type)
            {
                case ValueType.Float32_2: Data = new RealQuat(LR.A(s), LR.A(s)); break;
                case ValueType.Float32_3: Data = new RealQuat(LR.A(s), LR.A(s), LR.A(s)); break;
                case ValueType.Float32_4: Data = new RealQuat(LR.A(s), LR.A(s), LR.A(s), LR.A(s)); break;
                // Each byte is cast to sbyte and divided by 127, so 127 gives 1.0, -127 gives -1.0
                // and -128 gives about -1.008.
                case ValueType.Int8_N4: Data = new RealQuat((sbyte)HR.A(s) / 127f, (sbyte)HR.A(s) / 127f, (sbyte)HR.A(s) / 127f, (sbyte)HR.A(s) / 127f); break;
                case ValueType.UInt8_2: Data = new RealQuat(HR.A(s), HR.A(s), 0, 0); break;
                case ValueType.UInt8_3: Data = new RealQuat(HR.A(s), HR.A(s), HR.A(s), 0); break;
                case ValueType.UInt8_4: Data = RealQuat.G(BR.A(s)); break;
                // Dividing by 255 maps 0 to 0.0 and 255 to 1.0; a value of 128 gives about 0.502.
                case ValueType.UInt8_N2: Data = new RealQuat(HR.A(s) / 255f, HR.A(s) / 255f, 0, 0); break;
                case ValueType.UInt8_N3: Data = new RealQuat(HR.A(s) / 255f, HR.A(s) / 255f, HR.A(s) / 255f, 0); break;
                case ValueType.UInt8_N4: Data = RealQuat.H(BR.A(s)); break;
                // Adding short.MaxValue before dividing by 65535 shifts signed values upward:
                // -32768 gives about -0.0000153, 0 gives about 0.49999 and 32767 gives about
                // 0.99998.
                case ValueType.Int16_N3: Data = new RealQuat((GR.A(s) + short.MaxValue) / (float)ushort.MaxValue, (GR.A(s) + short.MaxValue) / (float)ushort.MaxValue, (GR.A(s) + short.MaxValue) / (float)ushort.MaxValue, 0); break;
                case ValueType.Int16_N4: Data = new RealQuat((GR.A(s) + short.MaxValue) / (float)ushort.MaxValue, (GR.A(s) + short.MaxValue) / (float)ushort.MaxValue, (GR.A(s) + short.MaxValue) / (float)ushort.MaxValue, (GR.A(s) + short.MaxValue) / (float)ushort.MaxValue); break;
                case ValueType.UInt16_2: Data = new RealQuat(PKB.A(s), PKB.A(s)); break;
                case ValueType.UInt16_4: Data = new RealQuat(PKB.A(s), PKB.A(s), PKB.A(s), PKB.A(s)); break;
                // Dividing by 65535 maps 65535 to 1.0; 32768 gives about 0.50001.
                case ValueType.UInt16_N2: Data = new RealQuat(PKB.A(s) / (float)ushort.MaxValue, PKB.A(s) / (float)ushort.MaxValue); break;
                case ValueType.UInt16_N4: Data = new RealQuat(PKB.A(s) / (float)ushort.MaxValue, PKB.A(s) / (float)ushort.MaxValue, PKB.A(s) / (float)ushort.MaxValue, PKB.A(s) / (float)ushort.MaxValue); break;
                // The packed types read a single value once and pass it whole to a RealQuat
                // factory method, unlike the per-component reads above.
                case ValueType.DecN4: Data = RealQuat.E(BR.A(s)); break;
                case ValueType.UDecN4: Data = RealQuat.F(BR.A(s)); break;
                case ValueType.DHenN3: Data = RealQuat.A(BR.A(s)); break;
                case ValueType.UDHenN3: Data = RealQuat.B(BR.A(s)); break;
                case ValueType.HenDN3: Data = RealQuat.C(BR.A(s)); break;
                case ValueType.UHenDN3: Data = RealQuat.D(BR.A(s)); break;

                // Each 16-bit value is converted with Half.ToHalf and then cast to float.
                case ValueType.Float16_2: Data = new RealQuat((float)Half.ToHalf(PKB.A(s)), (float)Half.ToHalf(PKB.A(s))); break;
                case ValueType.Float16_4: Data = new RealQuat((float)Half.ToHalf(PKB.A(s)), (float)Half.ToHalf(PKB.A(s)), (float)Half.ToHalf(PKB.A(s)), (float)Half.ToHalf(PKB.A(s))); break;
                case ValueType.D3DColour:
                    uint raw = BR.A(s);
                    break;
                case ValueType.Int16_N2:
                    break;
            }
        }
        /// <summary>
        /// Nothing is read here, which is why Vertex can build None placeholders with it.
        /// </summary>
        public VertexValue(RealQuat Data, ValueType Type, string Usage, int UsageIndex)
        {
            this.Data = Data;
            this.Type = Type;
            this.Usage = Usage;
            this.UsageIndex = UsageIndex;
        }

        /// <summary>
        /// Only Usage is returned, so values that share a usage but differ in UsageIndex print
        /// alike.
        /// </summary>
        public override string ToString()
        {
            return Usage;
        }
    }
}
