/*
 * Reads one texture header from a package tag through the shared reader File.ux and works out the
 * padded size of its pixel data. The constructor first compares the value at Tag.A + 6 with a
 * marker. The result, EmbeddedTAG, sets the reader mode, every field offset and DataOffset, and
 * later the padding step used by BlockWidth and BlockHeight. Format and type IDs are turned into
 * TextureFormat and TextureType, and an ID outside the handled set throws. DataSize multiplies the
 * two padded dimensions by a per-format factor, so all three sizes rely on Format and EmbeddedTAG
 * being set by the constructor.
 */
using A;
using System;
using Adjutant.Library.Definitions;

namespace Adjutant.Library.Definitions
{
    /// <summary>
    /// Texture header read from a package tag. The offset of every field depends on whether the
    /// marker value is found at tag start + 6. It is a bitmap entry (NI.KI): Width, Height, Type and Format are its
    /// tb, tc, tf and tg, and its padded sizes A(), B() and C() are BlockWidth(), BlockHeight() and DataSize().
    /// </summary>
    public sealed class WN : NI.KI
    {
        /// <summary>
        /// True when the marker matched at Tag.A + 6. Besides choosing offsets in the constructor,
        /// it makes BlockWidth and BlockHeight pad to a step of 4.
        /// </summary>
        public bool EmbeddedTAG;
        public int Width { get { return tb; } set { tb = value; } }
        public int Height { get { return tc; } set { tc = value; } }
        public TextureType Type { get { return tf; } set { tf = value; } }
        public TextureFormat Format { get { return tg; } set { tg = value; } }
        /// <summary>
        /// Tag.A + 58 with the marker and Tag.A + 4096 without it. For example, a tag at 1000
        /// without the marker gives 5096.
        /// </summary>
        public int DataOffset;

        public override int A() { return BlockWidth(); }
        public override int B() { return BlockHeight(); }
        public override int C() { return DataSize(); }

        public WN(UJ File, UJ.SJ Tag)
        {
            TO Reader = File.ux;

            // CC.A is set before the marker test so the comparison does not depend on the mode the
            // reader was left in. The mode changes to CC.B only for the layout without the marker.
            Reader.acp = CC.A;

            Reader.A((long)(Tag.A + 6));
            EmbeddedTAG = (ER.A(Reader) == 1346978644);

            if (!EmbeddedTAG)
            {
                Reader.acp = CC.B;
            }

            // Each field gets its own Tag.A-relative position through Reader.A, so the reads need
            // not follow offset order. Width and height are at 16 with the marker or 12 without,
            // the format at 38 or 32, and the type at 28 or 24.
            Reader.A((long)(Tag.A + (EmbeddedTAG ? 16 : 12)));

            Width = ER.A(Reader);
            Height = ER.A(Reader);

            Reader.A((long)(Tag.A + (EmbeddedTAG ? 38 : 32)));

            Format = TextureFormat.DXT5;
            int TextureFormatID = ER.A(Reader);

            // IDs 12 and 13 both give DXT1. Any other unlisted ID throws, so a header with an
            // unknown format never produces a WN.
            switch (TextureFormatID)
            {
                case 0:
                    Format = TextureFormat.A8R8G8B8;
                    break;
                case 10:
                    Format = TextureFormat.A8Y8;
                    break;
                case 12:
                    Format = TextureFormat.DXT1;
                    break;
                case 13:
                    Format = TextureFormat.DXT1;
                    break;
                case 15:
                    Format = TextureFormat.DXT3;
                    break;
                case 17:
                    Format = TextureFormat.DXT5;
                    break;
                case 22:
                    Format = TextureFormat.X8R8G8B8;
                    break;
                case 36:
                    Format = TextureFormat.DXN;
                    break;
                case 37:
                    Format = TextureFormat.DXT5a;
                    break;
                default:
                    throw new Exception(UQ.A(0x4b83));
            }

            Reader.A((long)(Tag.A + (EmbeddedTAG ? 28 : 24)));

            int TextureTypeID = ER.A(Reader);

            // ID 6 gives CubeMap, and 0, 1 and negative IDs give Texture2D. Any other ID throws
            // just below, after Type has already been assigned.
            if (TextureTypeID == 6)
            {
                Type = TextureType.CubeMap;
            }
            else
            {
                Type = TextureType.Texture2D;
            }

            if (TextureTypeID > 1 && TextureTypeID != 6)
            {
                throw new Exception(UQ.A(0x4b83));
            }

            DataOffset = Tag.A + (EmbeddedTAG ? 58 : 4096);

            // The mode is put back to CC.A whichever layout was read, so later users of File.ux
            // start in CC.A.
            Reader.acp = CC.A;
        }

        /// <summary>
        /// Rounds Width up to a multiple of the block step: 32 for the uncompressed formats listed,
        /// 128 for all others, and 4 for any format when EmbeddedTAG is true. Example: Width 130 in
        /// A8R8G8B8 without the marker gives 130 % 32 = 2, so 130 + 30 = 160. A DXT1 width of 100
        /// gives 128, and with the marker 100 stays 100.
        /// </summary>
        public int BlockWidth()
        {
            int BlockSize;

            switch (Format)
            {
                case TextureFormat.A8:
                case TextureFormat.Y8:
                case TextureFormat.AY8:
                case TextureFormat.A8Y8:
                case TextureFormat.R5G6B5:
                case TextureFormat.A4R4G4B4:
                case TextureFormat.A8R8G8B8:
                    BlockSize = 32;
                    break;
                default:
                    BlockSize = 128;
                    break;

            }

            // The marker overrides the format step, so an embedded texture is padded only to a
            // multiple of 4.
            if (EmbeddedTAG)
            {
                BlockSize = 4;
            }

            if (Width % BlockSize != 0)
            {
                return Width + (BlockSize - (Width % BlockSize));
            }
            return Width;
        }

        /// <summary>
        /// Applies the same rule as BlockWidth to Height. The two switches must stay in step, or
        /// DataSize mixes steps. Example: Height 200 in DXT5 without the marker gives 200 % 128 =
        /// 72, so 200 + 56 = 256.
        /// </summary>
        public int BlockHeight()
        {

            int BlockSize;

            switch (Format)
            {
                case TextureFormat.A8:
                case TextureFormat.Y8:
                case TextureFormat.AY8:
                case TextureFormat.A8Y8:
                case TextureFormat.R5G6B5:
                case TextureFormat.A4R4G4B4:
                case TextureFormat.A8R8G8B8:
                    BlockSize = 32;
                    break;
                default:
                    BlockSize = 128;
                    break;

            }

            if (EmbeddedTAG)
            {
                BlockSize = 4;
            }

            if (Height % BlockSize != 0)
            {
                return Height + (BlockSize - (Height % BlockSize));
            }
            return Height;
        }

        /// <summary>
        /// Multiplies BlockWidth by BlockHeight and scales the product by format group: one half,
        /// one, two or four. Example: DXT1 at 128 × 128 gives 16384 / 2 = 8192, and as a cube map
        /// 8192 × 6 = 49152.
        /// </summary>
        public int DataSize()
        {
            int Size = 0;

            switch (Format)
            {
                case TextureFormat.DXT1:
                case TextureFormat.DXT5a:
                case TextureFormat.CTX1:
                case TextureFormat.DXT3a_alpha:
                case TextureFormat.DXT3a_mono:
                case TextureFormat.DXT5a_alpha:
                case TextureFormat.DXT5a_mono:
                    Size = BlockWidth() * BlockHeight() / 2;
                    break;
                case TextureFormat.A8:
                case TextureFormat.Y8:
                case TextureFormat.AY8:
                case TextureFormat.DXT3:
                case TextureFormat.DXT5:
                case TextureFormat.DXN:
                case TextureFormat.DXN_mono_alpha:
                    Size = BlockWidth() * BlockHeight();
                    break;
                case TextureFormat.A8Y8:
                case TextureFormat.R5G6B5:
                case TextureFormat.A1R5G5B5:
                case TextureFormat.A4R4G4B4:
                    Size = BlockWidth() * BlockHeight() * 2;
                    break;
                case TextureFormat.X8R8G8B8:
                case TextureFormat.A8R8G8B8:
                    Size = BlockWidth() * BlockHeight() * 4;
                    break;
                // A format not listed returns 0 at once and skips the cube-map factor.
                default:
                    return 0;
            }

            // A cube map has six faces of equal size, hence the factor of 6.
            if (Type == TextureType.CubeMap)
            {
                Size *= 6;
            }
            return Size;
        }
    }
}
