/*
 * An abstract holder for four lists of nested record types that subclasses such as TI fill from
 * map data. The constructor creates all four lists empty, so subclasses only add to them. KI
 * stores the raw values tb and tc with a format in tg and a type in tf. Its virtual helpers switch
 * on tg to pad those values and derive a byte count.
 */
using System.Collections.Generic;
using Adjutant.Library.Definitions;
using Adjutant.Library.DataTypes;

namespace A
{
    public abstract class NI
    {
        public List<JI> A;

        public List<KI> st;

        public List<LI> su;

        public List<MI> sv;

        public NI()
        {
            A = new List<JI>();
            st = new List<KI>();
            su = new List<LI>();
            sv = new List<MI>();
        }

        public abstract class JI
        {
            public string A;

            public int sw;

            public int B;

            public List<II> sx;

            public JI()
            {
                sx = new List<II>();
            }

            /// <summary>
            /// Returns the name in A, so lists of JI display names.
            /// </summary>
            public override string ToString()
            {
                return A;
            }

            /// <summary>
            /// Element type of JI.sx: an int, four floats and a quaternion, filled by subclasses
            /// such as TI.PI.OI.
            /// </summary>
            public abstract class II
            {
                public int A;

                public float sy;

                public float B;

                public float C;

                public float D;

                public RealQuat sz;

                protected II()
                {
                }
            }
        }

        public abstract class KI
        {
            public string ta;

            public int tb;

            public int tc;

            public int td;

            public NO te;

            public TextureType tf;

            public TextureFormat tg;

            public NO th;

            public int ti;

            public int E;

            public int F;

            public int G;

            public int H;

            public int I;

            public int J;

            protected KI()
            {
            }

            /// <summary>
            /// Rounds tb up to a multiple of 32 for the seven listed formats and to 128 for any
            /// other format, including X8R8G8B8 and A1R5G5B5. For example, tb 100 with A8 gives 100
            /// + (32 - 4) = 128, and tb 200 with DXT1 gives 256. A value already on a multiple is
            /// returned as is.
            /// </summary>
            public virtual int A()
            {
                int num;
                switch (tg)
                {
                    case TextureFormat.A8:
                    case TextureFormat.Y8:
                    case TextureFormat.AY8:
                    case TextureFormat.A8Y8:
                    case TextureFormat.R5G6B5:
                    case TextureFormat.A4R4G4B4:
                    case TextureFormat.A8R8G8B8:
                        num = 32;
                        break;
                    default:
                        num = 128;
                        break;
                }
                if (tb % num != 0)
                {
                    return tb + (num - tb % num);
                }
                return tb;
            }

            /// <summary>
            /// Applies the same rounding rule as A() to tc.
            /// </summary>
            public virtual int B()
            {
                int num;
                switch (tg)
                {
                    case TextureFormat.A8:
                    case TextureFormat.Y8:
                    case TextureFormat.AY8:
                    case TextureFormat.A8Y8:
                    case TextureFormat.R5G6B5:
                    case TextureFormat.A4R4G4B4:
                    case TextureFormat.A8R8G8B8:
                        num = 32;
                        break;
                    default:
                        num = 128;
                        break;
                }
                if (tc % num != 0)
                {
                    return tc + (num - tc % num);
                }
                return tc;
            }

            /// <summary>
            /// Multiplies the padded values by a per-format factor: one half for the DXT1 group, 1
            /// for A8, Y8, AY8, DXT3, DXT5, P8_bump and the DXN pair, 2 for the 16-bit formats and
            /// 4 for the two 32-bit ones. Unlisted formats return 0 before the cube map check. A
            /// cube map multiplies by 6, so DXT1 at 128 by 64 gives 4096 and then 24576.
            /// </summary>
            public virtual int C()
            {
                int num = 0;
                switch (tg)
                {
                    case TextureFormat.DXT1:
                    case TextureFormat.DXT5a:
                    case TextureFormat.CTX1:
                    case TextureFormat.DXT3a_alpha:
                    case TextureFormat.DXT3a_mono:
                    case TextureFormat.DXT5a_alpha:
                    case TextureFormat.DXT5a_mono:
                        num = A()*B()/2;
                        break;
                    case TextureFormat.A8:
                    case TextureFormat.Y8:
                    case TextureFormat.AY8:
                    case TextureFormat.DXT3:
                    case TextureFormat.DXT5:
                    case TextureFormat.P8_bump:
                    case TextureFormat.DXN:
                    case TextureFormat.DXN_mono_alpha:
                        num = A()*B()*1;
                        break;
                    case TextureFormat.A8Y8:
                    case TextureFormat.R5G6B5:
                    case TextureFormat.A1R5G5B5:
                    case TextureFormat.A4R4G4B4:
                        num = A()*B()*2;
                        break;
                    case TextureFormat.X8R8G8B8:
                    case TextureFormat.A8R8G8B8:
                        num = A()*B()*4;
                        break;
                    default:
                        return 0;
                }
                if (tf == TextureType.CubeMap)
                {
                    num *= 6;
                }
                return num;
            }

            /// <summary>
            /// Returns 2 for the DXT1 group, the DXT3, DXT5 and DXN formats and the 16-bit formats.
            /// Returns 1 for A8, Y8, AY8 and P8_bump, 4 for X8R8G8B8 and A8R8G8B8, and 0 for any
            /// other format.
            /// </summary>
            public virtual int D()
            {
                switch (tg)
                {
                    case TextureFormat.DXT1:
                    case TextureFormat.DXT5a:
                    case TextureFormat.CTX1:
                    case TextureFormat.DXT3a_alpha:
                    case TextureFormat.DXT3a_mono:
                    case TextureFormat.DXT5a_alpha:
                    case TextureFormat.DXT5a_mono:
                        return 2;
                    case TextureFormat.A8:
                    case TextureFormat.Y8:
                    case TextureFormat.AY8:
                    case TextureFormat.P8_bump:
                        return 1;
                    case TextureFormat.DXT3:
                    case TextureFormat.DXT5:
                    case TextureFormat.DXN:
                    case TextureFormat.DXN_mono_alpha:
                        return 2;
                    case TextureFormat.A8Y8:
                    case TextureFormat.R5G6B5:
                    case TextureFormat.A1R5G5B5:
                    case TextureFormat.A4R4G4B4:
                        return 2;
                    case TextureFormat.X8R8G8B8:
                    case TextureFormat.A8R8G8B8:
                        return 4;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Carries a single int; TI.RI fills it.
        /// </summary>
        public class LI
        {
            public int A;

            public LI()
            {
            }
        }

        /// <summary>
        /// Carries a single int; TI.SI fills it.
        /// </summary>
        public class MI
        {
            public int A;

            public MI()
            {
            }
        }
    }
}
