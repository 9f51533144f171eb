/*
 * Reads the same model structure as RenderModelV1 from a layout with different offsets. It
 * inherits A() and ReadBufferLayout unchanged for loading geometry. Only the constructor and the
 * bounds entries differ, and nodes still use RenderModelV1.Node.
 */
namespace A
{
	public class RenderModelV2 : RenderModelV1
	{
		/// <summary>
		/// Same reads as RenderModelV1.Bounds, except that ua sits at offset 156.
		/// </summary>
		public sealed class BoundsV2 : WI.UI
		{
			public BoundsV2(MB cache, int address)
			{
				TO reader = cache.ek;
				reader.A((long)address);
				this.A = new MO(LR.A(reader), LR.A(reader));
				this.B = new MO(LR.A(reader), LR.A(reader));
				this.C = new MO(LR.A(reader), LR.A(reader));
				reader.A((long)(address + 156));
				this.ua = GR.A(reader);
			}
		}

		protected RenderModelV2()
		{
		}

		/// <summary>
		/// Follows the V1 constructor step for step. The differences are the section block at
		/// "mode" offset 20 with 108-byte entries, the resource tag index at 1788, and BoundsV2
		/// entries 220 bytes apart.
		/// </summary>
		public RenderModelV2(MB cache, int address)
		{
			this.tj = cache;
			TO reader = cache.ek;
			reader.A((long)address);
			int submeshAddress = 0;
			foreach (MB.JB tag in cache.en)
			{
				if (VV.A(tag.A(), "mode"))
				{
					reader.A((long)(tag.fm + 20));
					int count = ER.A(reader);
					int blockAddress = ER.A(reader) - cache.eu;
					int sectionIndex = 0;
					for (int i = 0; i < count; i++)
					{
						// For i = 3 the tag index is read at blockAddress + 336. If no entry
						// matches, sectionIndex stays 0.
						reader.A((long)(blockAddress + 108 * i + 12));
						if (cache.en.A(ER.A(reader)).fm == address)
						{
							sectionIndex = i;
							break;
						}
					}
					reader.A((long)(tag.fm + 1776 + 12));
					int index = ER.A(reader);
					int resourceAddress = cache.en.A(index).fm;
					reader.A((long)(resourceAddress + 4));
					count = ER.A(reader);
					blockAddress = ER.A(reader) - cache.eu;
					// As in V1, every matching 436-byte entry overwrites submeshAddress and tk, so
					// the last match wins.
					for (int j = 0; j < count; j++)
					{
						reader.A((long)(blockAddress + 436 * j + 2));
						if (GR.A(reader) == sectionIndex)
						{
							reader.A((long)(blockAddress + 436 * j + 312));
							submeshAddress = ER.A(reader) - cache.eu;
							reader.A((long)(blockAddress + 436 * j + 428));
							this.tk = ER.A(reader);
						}
					}
					break;
				}
			}
			// The model fields from here on use the same offsets as V1: vectors at 60, then blocks
			// at 180, 192, 432, 740 and 752.
			reader.A((long)(address + 60));
			this.tm = new MO(LR.A(reader), LR.A(reader));
			this.B = new MO(LR.A(reader), LR.A(reader));
			this.C = new MO(LR.A(reader), LR.A(reader));
			reader.A((long)(address + 180));
			int blockCount = ER.A(reader);
			int blockStart = ER.A(reader) - cache.eu;
			for (int k = 0; k < blockCount; k++)
			{
				this.tn.Add(new RenderModelV2.BoundsV2(cache, blockStart + 220 * k));
			}
			reader.A((long)(address + 192));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int l = 0; l < blockCount; l++)
			{
				this.tp.Add(new EH.XG(cache, blockStart + 36 * l));
			}
			reader.A((long)(address + 432));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int m = 0; m < blockCount; m++)
			{
				this.to.Add(new RenderModelV1.Node(cache, blockStart + 120 * m));
			}
			reader.A((long)(address + 580));
			this.ts = ER.A(reader);
			reader.A((long)(address + 740));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int n = 0; n < blockCount; n++)
			{
				// The count comes from offset 740, but the entries are read from the
				// submeshAddress found above.
				this.tq.Add(new EH.AH(cache, submeshAddress + 76 * n));
			}
			reader.A((long)(address + 752));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int q = 0; q < blockCount; q++)
			{
				this.tr.Add(new EH.BH(cache, blockStart + 44 * q));
			}
			reader.A((long)(address + 860));
			this.tt = ER.A(reader);
			reader.A((long)(address + 892));
			this.D = ER.A(reader);
		}
	}
}
