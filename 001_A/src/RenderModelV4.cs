/*
 * Reads the model from a layout with wider entries and its own bounds and node types, while
 * keeping V3's section-tag lookup. Bounds and nodes are read from the model's blocks. tp, tq and
 * tr are built from PH.KH, PH.NH and PH.OH entries. Geometry is still loaded by the inherited A()
 * and ReadBufferLayout.
 */
namespace A
{
	public class RenderModelV4 : RenderModelV3
	{
		/// <summary>
		/// Same reads as the earlier bounds types, except that ua sits at offset 208.
		/// </summary>
		public sealed class BoundsV4 : WI.UI
		{
			public BoundsV4(MB cache, int address)
			{
				TO reader = cache.ek;
				reader.A((long)address);
				this.A = new MO(LR.A(reader), LR.A(reader));
				this.B = new MO(LR.A(reader), LR.A(reader));
				this.C = new MO(LR.A(reader), LR.A(reader));
				reader.A((long)(address + 208));
				this.ua = GR.A(reader);
			}
		}

		/// <summary>
		/// Same read order as RenderModelV1.Node, but the index resolved by cache.eo.A is at offset
		/// 124.
		/// </summary>
		public sealed class NodeV4 : WI.VI
		{
			public NodeV4(MB cache, int address)
			{
				TO reader = cache.ek;
				reader.A((long)address);
				this.A = LR.A(reader);
				this.ub = default(OO);
				this.ub.acm = LR.A(reader);
				this.ub.acn = LR.A(reader);
				this.ub.C = LR.A(reader);
				this.ub.D = LR.A(reader);
				this.ub.E = LR.A(reader);
				this.ub.F = LR.A(reader);
				this.ub.G = LR.A(reader);
				this.ub.H = LR.A(reader);
				this.ub.I = LR.A(reader);
				this.ub.J = LR.A(reader);
				this.ub.K = LR.A(reader);
				this.ub.L = LR.A(reader);
				this.uc = GR.A(reader);
				reader.A((long)(address + 124));
				this.ud = cache.eo.A(ER.A(reader));
			}
		}

		protected RenderModelV4()
		{
		}

		public RenderModelV4(MB cache, int address)
		{
			this.tj = cache;
			TO reader = cache.ek;
			reader.A((long)address);
			int submeshAddress = 0;
			foreach (MB.JB tag in cache.en)
			{
				if (VV.A(tag.A(), "mode"))
				{
					// Section entries start at "mode" offset 68 and are 168 bytes apart.
					reader.A((long)(tag.fm + 68));
					int count = ER.A(reader);
					int blockAddress = ER.A(reader) - cache.eu;
					int sectionIndex = 0;
					for (int i = 0; i < count; i++)
					{
						reader.A((long)(blockAddress + 168 * i + 12));
						if (cache.en.A(ER.A(reader)).fm == address)
						{
							sectionIndex = i;
							break;
						}
					}
					// The resource tag index is at 1840. Its entries are 32 bytes, so sectionIndex
					// 1 reads its tag index at blockAddress + 44.
					reader.A((long)(tag.fm + 1828 + 12));
					int index = ER.A(reader);
					int resourceAddress = cache.en.A(index).fm;
					reader.A((long)(resourceAddress + 4));
					count = ER.A(reader);
					blockAddress = ER.A(reader) - cache.eu;
					reader.A((long)(blockAddress + 32 * sectionIndex + 12));
					int sectionTagIndex = ER.A(reader);
					int sectionAddress = cache.en.A(sectionTagIndex).fm;
					// The section tag holds the submesh pointer at 116 and tk at 244.
					reader.A((long)(sectionAddress + 116));
					submeshAddress = ER.A(reader) - cache.eu;
					reader.A((long)(sectionAddress + 244));
					this.tk = ER.A(reader);
					break;
				}
			}
			// Vectors start at 236, followed by 288-byte bounds entries at 308, 44-byte PH.KH
			// entries at 320 and 168-byte nodes at 620.
			reader.A((long)(address + 236));
			this.tm = new MO(LR.A(reader), LR.A(reader));
			this.B = new MO(LR.A(reader), LR.A(reader));
			this.C = new MO(LR.A(reader), LR.A(reader));
			reader.A((long)(address + 308));
			int blockCount = ER.A(reader);
			int blockStart = ER.A(reader) - cache.eu;
			for (int j = 0; j < blockCount; j++)
			{
				this.tn.Add(new RenderModelV4.BoundsV4(cache, blockStart + 288 * j));
			}
			reader.A((long)(address + 320));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int k = 0; k < blockCount; k++)
			{
				this.tp.Add(new PH.KH(cache, blockStart + 44 * k));
			}
			reader.A((long)(address + 620));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int l = 0; l < blockCount; l++)
			{
				this.to.Add(new RenderModelV4.NodeV4(cache, blockStart + 168 * l));
			}
			reader.A((long)(address + 796));
			this.ts = ER.A(reader);
			// Unlike V1 to V3, tt is read before the submesh block.
			reader.A((long)(address + 976));
			this.tt = ER.A(reader);
			reader.A((long)(address + 1112));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int m = 0; m < blockCount; m++)
			{
				// Submesh entries are 92 bytes apart from submeshAddress, with their count taken
				// from offset 1112; PH.OH entries at 1124 are 52 bytes apart.
				this.tq.Add(new PH.NH(cache, submeshAddress + 92 * m));
			}
			reader.A((long)(address + 1124));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int n = 0; n < blockCount; n++)
			{
				this.tr.Add(new PH.OH(cache, blockStart + 52 * n));
			}
			reader.A((long)(address + 1244));
			this.D = ER.A(reader);
		}
	}
}
