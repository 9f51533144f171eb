/*
 * Reads the tag at tagOffset into the XH model. It reads a value from mapFile.eo selected by the
 * first int, a value wrapped in NO, and two single ints. It also reads eight count-and-pointer
 * blocks, each with its own record type and stride.
 */
namespace A
{
	public sealed class VK : XH
	{
		public VK(MB mapFile, int tagOffset)
		{
			ic = mapFile;
			TO stream = ic.ek;
			stream.A((long)tagOffset);

			id = mapFile.eo.A(stream.ReadInt32());
			ie = new NO(stream.ReadInt32());

			// Blocks are at +12, +32, +48, +60, +72, +104, +128 and +188. Each pointer is rebased
			// by eu, and each block is re-sought because the record constructors move the shared
			// stream.
			stream.A((long)(tagOffset + 12));
			int count = stream.ReadInt32();
			int offset = stream.ReadInt32() - ic.eu;
			for (int i = 0; i < count; i++)
			{
				ig.Add(new XH.SH(ic, offset + 16 * i));
			}

			stream.A((long)(tagOffset + 28));
			// ii is a single int that lies between the first and second blocks.
			ii = stream.ReadInt32();

			stream.A((long)(tagOffset + 32));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - ic.eu;
			for (int i = 0; i < count; i++)
			{
				ih.Add(new EH.TG(ic, offset + 60 * i));
			}

			stream.A((long)(tagOffset + 48));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - ic.eu;
			for (int i = 0; i < count; i++)
			{
				ij.Add(new XH.TH(ic, offset + 112 * i));
			}

			stream.A((long)(tagOffset + 60));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - ic.eu;
			for (int i = 0; i < count; i++)
			{
				ik.Add(new PH.JH(ic, offset + 16 * i));
			}

			stream.A((long)(tagOffset + 72));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - ic.eu;
			for (int i = 0; i < count; i++)
			{
				il.Add(new PH.KH(ic, offset + 44 * i));
			}

			stream.A((long)(tagOffset + 104));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - ic.eu;
			for (int i = 0; i < count; i++)
			{
				im.Add(new XH.WH(ic, offset + 112 * i));
			}

			stream.A((long)(tagOffset + 128));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - ic.eu;
			for (int i = 0; i < count; i++)
			{
				io.Add(new PH.OH(ic, offset + 52 * i));
			}

			stream.A((long)(tagOffset + 188));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - ic.eu;
			for (int i = 0; i < count; i++)
			{
				ip.Add(new EH.DH(ic, offset + 12 * i));
			}

			stream.A((long)(tagOffset + 248));
			((OE)this).B = stream.ReadInt32();
		}
	}
}
