/*
 * Reads the model from a layout where the section is found through a per-section tag rather than
 * by scanning resource entries. The model's own fields sit four bytes later than in RenderModelV2.
 * Bounds use RenderModelV2.BoundsV2, nodes use RenderModelV1.Node, and geometry loading is the
 * inherited A() and ReadBufferLayout.
 */
namespace A
{
	public class RenderModelV3 : RenderModelV2
	{
		protected RenderModelV3()
		{
		}

		public RenderModelV3(MB cache, int address)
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
						reader.A((long)(blockAddress + 108 * i + 12));
						if (cache.en.A(ER.A(reader)).fm == address)
						{
							sectionIndex = i;
							break;
						}
					}
					// The resource tag index is at offset 1864.
					reader.A((long)(tag.fm + 1852 + 12));
					int index = ER.A(reader);
					int resourceAddress = cache.en.A(index).fm;
					reader.A((long)(resourceAddress + 4));
					count = ER.A(reader);
					blockAddress = ER.A(reader) - cache.eu;
					// Entries here are 16 bytes and are indexed directly by sectionIndex, so
					// sectionIndex 2 reads its tag index at blockAddress + 44.
					reader.A((long)(blockAddress + 16 * sectionIndex + 12));
					int sectionTagIndex = ER.A(reader);
					int sectionAddress = cache.en.A(sectionTagIndex).fm;
					// That section tag holds the submesh pointer at 312 and tk at 428, the same
					// offsets V1 and V2 read inside their 436-byte entries.
					reader.A((long)(sectionAddress + 312));
					submeshAddress = ER.A(reader) - cache.eu;
					reader.A((long)(sectionAddress + 428));
					this.tk = ER.A(reader);
					break;
				}
			}
			// Each offset from here on is the V2 offset plus 4: vectors at 64, blocks at 184, 196,
			// 436, 744 and 756, and single values at 584, 864 and 896.
			reader.A((long)(address + 64));
			this.tm = new MO(LR.A(reader), LR.A(reader));
			this.B = new MO(LR.A(reader), LR.A(reader));
			this.C = new MO(LR.A(reader), LR.A(reader));
			reader.A((long)(address + 184));
			int blockCount = ER.A(reader);
			int blockStart = ER.A(reader) - cache.eu;
			for (int j = 0; j < blockCount; j++)
			{
				this.tn.Add(new RenderModelV2.BoundsV2(cache, blockStart + 220 * j));
			}
			reader.A((long)(address + 196));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int k = 0; k < blockCount; k++)
			{
				this.tp.Add(new EH.XG(cache, blockStart + 36 * k));
			}
			reader.A((long)(address + 436));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int l = 0; l < blockCount; l++)
			{
				this.to.Add(new RenderModelV1.Node(cache, blockStart + 120 * l));
			}
			reader.A((long)(address + 584));
			this.ts = ER.A(reader);
			reader.A((long)(address + 744));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int m = 0; m < blockCount; m++)
			{
				// Submesh entries are 76 bytes apart, starting at submeshAddress rather than at
				// the block pointer.
				this.tq.Add(new EH.AH(cache, submeshAddress + 76 * m));
			}
			reader.A((long)(address + 756));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int n = 0; n < blockCount; n++)
			{
				this.tr.Add(new EH.BH(cache, blockStart + 44 * n));
			}
			reader.A((long)(address + 864));
			this.tt = ER.A(reader);
			reader.A((long)(address + 896));
			this.D = ER.A(reader);
		}
	}
}
