/*
 * Parses fixed-layout tag records from a map file into the DI object model. Each block is a count
 * followed by a pointer, and subtracting mapFile.eu turns the pointer into a position in
 * mapFile.ek. Element i of a block sits at that position plus i times a fixed record size. Every
 * constructor uses the one stream in mapFile.ek, and nested constructors seek it elsewhere, so
 * each read starts with an explicit seek instead of relying on the current position. EL reads a
 * variant layout with other offsets and record types.
 */
namespace A
{
	public class BL : DI
	{
		protected BL()
		{
		}

		public BL(MB mapFile, int tagOffset)
		{
			TO stream = mapFile.ek;
			stream.A((long)tagOffset);

			// Example: count 3 and pointer 0x1200 with eu 0x1000 give records at 0x200, 0x308 and
			// 0x410, which are 264 bytes apart.
			stream.A((long)(tagOffset + 12));
			int count = stream.ReadInt32();
			int offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				A.Add(new WK(mapFile, offset + 264 * i));
			}

			stream.A((long)(tagOffset + 24));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				qw.Add(new XK(mapFile, offset + 88 * i));
			}

			stream.A((long)(tagOffset + 36));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				qx.Add(new ZK(mapFile, offset + 16 * i));
			}

			stream.A((long)(tagOffset + 48));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				qy.Add(new AL(mapFile, offset + 16 * i));
			}
		}

		public sealed class WK : DI.YH
		{
			public WK(MB mapFile, int infoOffset)
			{
				TO stream = mapFile.ek;
				stream.A((long)infoOffset);
				A = stream.A(32);
			}
		}

		public sealed class XK : DI.ZH
		{
			public XK(MB mapFile, int infoOffset)
			{
				TO stream = mapFile.ek;
				stream.A((long)infoOffset);
				// typeID and flags are read only to move past them. The 20 bytes read here and the
				// 4 bytes at +84 end at the 88-byte stride.
				int typeID = stream.ReadInt32();
				A = stream.ReadInt16();
				short flags = stream.ReadInt16();
				B = stream.ReadInt32();
				C = stream.ReadInt32();
				D = stream.ReadInt32();

				stream.A((long)(infoOffset + 84));
				E = stream.ReadInt16();
				short attachCount = stream.ReadInt16();
			}
		}

		public sealed class ZK : DI.BI
		{
			public ZK(MB mapFile, int infoOffset)
			{
				TO stream = mapFile.ek;
				stream.A((long)infoOffset);
				A = stream.ReadInt32();

				int count = stream.ReadInt32();
				int offset = stream.ReadInt32() - mapFile.eu;
				for (int i = 0; i < count; i++)
				{
					qz.Add(new YK(mapFile, offset + 16 * i));
				}
				// The child constructors move the shared stream, so the position is set back to
				// the end of this 16-byte record.
				stream.A((long)(infoOffset + 16));
			}

			public sealed class YK : DI.BI.AI
			{
				public YK(MB mapFile, int infoOffset)
				{
					TO stream = mapFile.ek;
					stream.A((long)infoOffset);
					int marker = stream.ReadInt32();
					A = stream.ReadInt32();
					stream.A((long)(infoOffset + 16));
				}
			}
		}

		public sealed class AL : DI.CI
		{
			public AL(MB mapFile, int infoOffset)
			{
				TO stream = mapFile.ek;
				stream.A((long)infoOffset);
				A = stream.ReadInt16();
				B = stream.ReadInt16();
				// This layout has no values for C and F, so both are set to -1. The 16 bytes read
				// match the 16-byte stride.
				C = -1;
				D = stream.ReadInt32();
				E = stream.ReadInt32();
				F = -1;
				G = stream.ReadInt16();
				H = stream.ReadInt16();
			}
		}
	}

	/// <summary>
	/// Reads three blocks, at +12, +24 and +48, with CL and DL records in place of XK and AL. The
	/// protected base constructor runs first and reads nothing.
	/// </summary>
	public sealed class EL : BL
	{
		protected EL()
		{
		}

		public EL(MB mapFile, int tagOffset)
		{
			TO stream = mapFile.ek;
			stream.A((long)tagOffset);

			stream.A((long)(tagOffset + 12));
			int count = stream.ReadInt32();
			int offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				A.Add(new WK(mapFile, offset + 264 * i));
			}

			stream.A((long)(tagOffset + 24));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				qw.Add(new CL(mapFile, offset + 88 * i));
			}

			stream.A((long)(tagOffset + 48));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				qy.Add(new DL(mapFile, offset + 24 * i));
			}
		}

		public sealed class CL : DI.ZH
		{
			public CL(MB mapFile, int infoOffset)
			{
				TO stream = mapFile.ek;
				stream.A((long)infoOffset);
				int typeID = stream.ReadInt32();
				A = stream.ReadInt16();
				short flags = stream.ReadInt16();
				B = stream.ReadInt32();
				C = stream.ReadInt32();
				D = stream.ReadInt32();

				stream.A((long)(infoOffset + 84));
				E = stream.ReadInt16();
				short attachCount = stream.ReadInt16();
			}
		}

		public sealed class DL : DI.CI
		{
			public DL(MB mapFile, int infoOffset)
			{
				TO stream = mapFile.ek;
				stream.A((long)infoOffset);
				D = stream.ReadInt32();
				E = stream.ReadInt32();
				F = stream.ReadInt32();
				A = stream.ReadInt16();
				B = stream.ReadInt16();
				C = stream.ReadInt16();
				// DL stores D, E and F first and has no G or H, so G and H are set to -1. With the
				// three padding shorts the record is 12+6+6 = 24 bytes, which is the stride used
				// above.
				G = -1;
				H = -1;
				short pad = stream.ReadInt16();
				short pad2 = stream.ReadInt16();
				short pad3 = stream.ReadInt16();
			}
		}
	}
}
