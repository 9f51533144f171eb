/*
 * Holds the values of a DDS texture header in file order. The constructor fills them from a
 * texture for the DXT1, DXT3, DXT5 and A8R8G8B8 formats. Read loads them from a stream and Write
 * emits them, both in the same order, so Write's output reads back field for field. Moving or
 * adding a field in only one of the two shifts every later value.
 */
namespace A
{
	using System;
	using System.IO;

	public struct DdsHeader
	{
		public int Magic;
		public int Size;
		public DdsHeader.HeaderFlags Flags;
		public int Height;
		public int Width;
		public int PitchOrLinearSize;
		public int Depth;
		public int MipMapCount;
		public int[] Reserved1;
		public int PixelFormatSize;
		public DdsHeader.PixelFormatFlags PixelFlags;
		public DdsHeader.FourCCCode FourCC;
		public int RgbBitCount;
		public int RedMask;
		public int GreenMask;
		public int BlueMask;
		/// <summary>
		/// AlphaMask is unsigned because the A8R8G8B8 alpha mask, 4278190080, is larger than
		/// int.MaxValue, so it uses BR.A and MCC.A instead of the int helpers.
		/// </summary>
		public uint AlphaMask;
		public DdsHeader.CapsFlags Caps;
		public DdsHeader.Caps2Flags Caps2;
		public int[] ReservedCaps;
		public int Reserved2;

		[Flags]
		public enum PixelFormatFlags
		{
			AlphaPixels = 1, FourCC = 4, Rgb = 64
		}

		[Flags]
		public enum CapsFlags
		{
			Complex = 8, MipMap = 4194304, Texture = 4096
		}

		[Flags]
		public enum Caps2Flags
		{
			CubeMap = 512, CubeMapNegativeX = 2048, CubeMapNegativeY = 8192, CubeMapNegativeZ = 32768, CubeMapPositiveX = 1024, CubeMapPositiveY = 4096, CubeMapPositiveZ = 16384, Volume = 2097152
		}

		[Flags]
		public enum HeaderFlags
		{
			Caps = 1, Depth = 8388608, Height = 2, LinearSize = 524288, MipMapCount = 131072, Pitch = 8, PixelFormat = 4096, Width = 4
		}

		public enum FourCCCode
		{
			Dxt1 = 827611204, Dxt3 = 861165636, Dxt5 = 894720068, None = 0
		}

		/// <summary>
		/// Builds a header for a single flat texture: Depth and MipMapCount stay 0, Caps carries
		/// only Texture and Caps2 is empty. Formats outside the four handled cases get no pixel
		/// flags and FourCC None.
		/// </summary>
		public DdsHeader(NI.KI texture)
		{
			this.Magic = 542327876;
			// Size counts the 31 values after Magic, 124 bytes at four bytes each.
			this.Size = 124;
			this.Flags = (HeaderFlags)0;
			this.Flags |= HeaderFlags.Caps | HeaderFlags.Height | HeaderFlags.Width | HeaderFlags.PixelFormat;
			this.Height = texture.B();
			this.Width = texture.A();
			// A8R8G8B8 stores a row pitch of four bytes per pixel, so a width of 256 gives 1024.
			// Every other format flags LinearSize and takes texture.C() as is.
			if (texture.tg == Adjutant.Library.Definitions.TextureFormat.A8R8G8B8)
			{
				this.Flags |= HeaderFlags.Pitch;
				this.PitchOrLinearSize = this.Width * 4;
			}
			else
			{
				this.Flags |= HeaderFlags.LinearSize;
				this.PitchOrLinearSize = texture.C();
			}
			this.Depth = 0;
			this.MipMapCount = 0;
			this.Reserved1 = new int[11];
			// PixelFormatSize covers the eight values from PixelFormatSize through AlphaMask,
			// which is 32 bytes.
			this.PixelFormatSize = 32;
			this.PixelFlags = (PixelFormatFlags)0;
			this.FourCC = FourCCCode.None;
			switch (texture.tg)
			{
			case Adjutant.Library.Definitions.TextureFormat.DXT1:
				this.PixelFlags |= PixelFormatFlags.FourCC;
				this.FourCC = FourCCCode.Dxt1;
				break;
			case Adjutant.Library.Definitions.TextureFormat.DXT3:
				this.PixelFlags |= PixelFormatFlags.FourCC;
				this.FourCC = FourCCCode.Dxt3;
				break;
			case Adjutant.Library.Definitions.TextureFormat.DXT5:
				this.PixelFlags |= PixelFormatFlags.FourCC;
				this.FourCC = FourCCCode.Dxt5;
				break;
			case Adjutant.Library.Definitions.TextureFormat.A8R8G8B8:
				this.PixelFlags |= PixelFormatFlags.Rgb | PixelFormatFlags.AlphaPixels;
				break;
			}
			// The masks split a 32-bit pixel into bytes: blue is the lowest byte (255), then green
			// (65280), then red (16711680), and alpha is the top byte. Compressed formats leave
			// the bit count and all masks at 0.
			if (texture.tg == Adjutant.Library.Definitions.TextureFormat.A8R8G8B8)
			{
				this.RgbBitCount = 32;
				this.RedMask = 16711680;
				this.GreenMask = 65280;
				this.BlueMask = 255;
				this.AlphaMask = 4278190080u;
			}
			else
			{
				this.RgbBitCount = 0;
				this.RedMask = 0;
				this.GreenMask = 0;
				this.BlueMask = 0;
				this.AlphaMask = 0u;
			}
			this.Caps = (CapsFlags)0;
			this.Caps |= CapsFlags.Texture;
			this.Caps2 = (Caps2Flags)0;
			this.ReservedCaps = new int[2];
			this.Reserved2 = 0;
		}

		/// <summary>
		/// Consumes values in the order Write emits them. Both reserved arrays are reallocated at
		/// 11 and 2 elements, so a default struct, whose arrays are null, can be read into.
		/// </summary>
		public void Read(BinaryReader reader)
		{
			this.Magic = ER.A(reader);
			this.Size = ER.A(reader);
			this.Flags = (HeaderFlags)ER.A(reader);
			this.Height = ER.A(reader);
			this.Width = ER.A(reader);
			this.PitchOrLinearSize = ER.A(reader);
			this.Depth = ER.A(reader);
			this.MipMapCount = ER.A(reader);
			this.Reserved1 = new int[11];
			int index = 0;
			while (index < this.Reserved1.Length)
			{
				this.Reserved1[index] = ER.A(reader);
				index++;
			}
			this.PixelFormatSize = ER.A(reader);
			this.PixelFlags = (PixelFormatFlags)ER.A(reader);
			this.FourCC = (FourCCCode)ER.A(reader);
			this.RgbBitCount = ER.A(reader);
			this.RedMask = ER.A(reader);
			this.GreenMask = ER.A(reader);
			this.BlueMask = ER.A(reader);
			this.AlphaMask = BR.A(reader);
			this.Caps = (CapsFlags)ER.A(reader);
			this.Caps2 = (Caps2Flags)ER.A(reader);
			this.ReservedCaps = new int[2];
			index = 0;
			while (index < this.ReservedCaps.Length)
			{
				this.ReservedCaps[index] = ER.A(reader);
				index++;
			}
			this.Reserved2 = ER.A(reader);
		}

		/// <summary>
		/// Write needs both reserved arrays to be non-null, as they are after the constructor or
		/// Read. It writes each array at its current length, so arrays replaced with other lengths
		/// no longer line up with Read.
		/// </summary>
		public void Write(BinaryWriter writer)
		{
			YVB.A(writer, this.Magic);
			YVB.A(writer, this.Size);
			YVB.A(writer, (int)this.Flags);
			YVB.A(writer, this.Height);
			YVB.A(writer, this.Width);
			YVB.A(writer, this.PitchOrLinearSize);
			YVB.A(writer, this.Depth);
			YVB.A(writer, this.MipMapCount);
			int index = 0;
			while (index < this.Reserved1.Length)
			{
				YVB.A(writer, this.Reserved1[index]);
				index++;
			}
			YVB.A(writer, this.PixelFormatSize);
			YVB.A(writer, (int)this.PixelFlags);
			YVB.A(writer, (int)this.FourCC);
			YVB.A(writer, this.RgbBitCount);
			YVB.A(writer, this.RedMask);
			YVB.A(writer, this.GreenMask);
			YVB.A(writer, this.BlueMask);
			MCC.A(writer, this.AlphaMask);
			YVB.A(writer, (int)this.Caps);
			YVB.A(writer, (int)this.Caps2);
			index = 0;
			while (index < this.ReservedCaps.Length)
			{
				YVB.A(writer, this.ReservedCaps[index]);
				index++;
			}
			YVB.A(writer, this.Reserved2);
		}
	}
}
