/*
 * Reads the model from a layout where node entries hold only an index. The constructor fills the
 * rest of each node from the shared layout data in cache.ev.gy, which it reaches through an index
 * stored at model offset 1298. It otherwise follows V4's section-tag lookup with its own offsets.
 * When the section gives a zero submesh pointer, it falls back to the model's own submesh block.
 * Geometry is loaded by the inherited A() and ReadBufferLayout.
 */
namespace A
{
	using System.IO;

	public class RenderModelV5 : RenderModelV4
	{
		/// <summary>
		/// Same reads as the earlier bounds types, except that ua sits at offset 64.
		/// </summary>
		public class BoundsV5 : WI.UI
		{
			public BoundsV5(MB cache, int address)
			{
				TO reader = cache.ek;
				reader.A((long)address);
				this.A = new MO(LR.A(reader), LR.A(reader));
				this.B = new MO(LR.A(reader), LR.A(reader));
				this.C = new MO(LR.A(reader), LR.A(reader));
				reader.A((long)(address + 64));
				this.ua = GR.A(reader);
			}
		}

		/// <summary>
		/// Reads only the index that cache.eo.A resolves into ud; A, ub and uc are filled later by
		/// the RenderModelV5 constructor.
		/// </summary>
		public class NodeV5 : WI.VI
		{
			public NodeV5(MB cache, int address)
			{
				TO reader = cache.ek;
				reader.A((long)address);
				this.ud = cache.eo.A(ER.A(reader));
			}
		}

		protected RenderModelV5()
		{
		}

		public RenderModelV5(MB cache, int address)
		{
			this.tj = cache;
			TO reader = cache.ek;
			reader.A((long)address);
			int submeshAddress = 0;
			foreach (MB.JB tag in cache.en)
			{
				if (VV.A(tag.A(), "mode"))
				{
					// Section entries start at "mode" offset 76 and are 172 bytes apart; the
					// resource tag index is at 1856.
					reader.A((long)(tag.fm + 76));
					int count = ER.A(reader);
					int blockAddress = ER.A(reader) - cache.eu;
					int sectionIndex = 0;
					for (int i = 0; i < count; i++)
					{
						reader.A((long)(blockAddress + 172 * i + 12));
						if (cache.en.A(ER.A(reader)).fm == address)
						{
							sectionIndex = i;
							break;
						}
					}
					reader.A((long)(tag.fm + 1844 + 12));
					int index = ER.A(reader);
					int resourceAddress = cache.en.A(index).fm;
					reader.A((long)(resourceAddress + 4));
					count = ER.A(reader);
					blockAddress = ER.A(reader) - cache.eu;
					reader.A((long)(blockAddress + 32 * sectionIndex + 12));
					int sectionTagIndex = ER.A(reader);
					int sectionAddress = cache.en.A(sectionTagIndex).fm;
					// At section offset 124 one value is read and discarded, and the submesh
					// pointer is the value after it; tk is at 268.
					reader.A((long)(sectionAddress + 124));
					ER.A(reader);
					submeshAddress = ER.A(reader) - cache.eu;
					reader.A((long)(sectionAddress + 268));
					this.tk = ER.A(reader);
					break;
				}
			}
			reader.A((long)(address + 236));
			this.tm = new MO(LR.A(reader), LR.A(reader));
			this.B = new MO(LR.A(reader), LR.A(reader));
			this.C = new MO(LR.A(reader), LR.A(reader));
			reader.A((long)(address + 308));
			int blockCount = ER.A(reader);
			int blockStart = ER.A(reader) - cache.eu;
			for (int j = 0; j < blockCount; j++)
			{
				this.tn.Add(new RenderModelV5.BoundsV5(cache, blockStart + 140 * j));
			}
			reader.A((long)(address + 320));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int k = 0; k < blockCount; k++)
			{
				this.tp.Add(new PH.KH(cache, blockStart + 44 * k));
			}
			reader.A((long)(address + 608));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int l = 0; l < blockCount; l++)
			{
				// Node entries are only 4 bytes apart.
				this.to.Add(new RenderModelV5.NodeV5(cache, blockStart + 4 * l));
			}
			// The layout index is read with PKB.A. Node data starts at the tenth-from-last gz
			// entry, so with 25 entries it is gz[15].
			reader.A((long)(address + 1298));
			int layoutIndex = PKB.A(reader);
			BD.AD layout = UIB.A(cache.ev.A, layoutIndex);
			TO layoutReader = new TO(new MemoryStream(cache.ev.gy), CC.B);
			int nodeDataOffset = layout.gz[layout.gz.Count - 10].B;
			// Node data is 156 bytes per node from layout.C + nodeDataOffset, so node 2 starts 312
			// bytes in. A and the twelve ub values come first; three PKB.A reads are then
			// discarded and the fourth becomes uc.
			for (int nodeIndex = 0; nodeIndex < this.to.Count; nodeIndex++)
			{
				layoutReader.A((long)(layout.C + nodeDataOffset + 156 * nodeIndex));
				// node is taken from the to list, and NodeV5 is a class, so these assignments
				// update the nodes already in the list.
				WI.VI node = this.to[nodeIndex];
				node.A = LR.A(layoutReader);
				node.ub.acm = LR.A(layoutReader);
				node.ub.acn = LR.A(layoutReader);
				node.ub.C = LR.A(layoutReader);
				node.ub.D = LR.A(layoutReader);
				node.ub.E = LR.A(layoutReader);
				node.ub.F = LR.A(layoutReader);
				node.ub.G = LR.A(layoutReader);
				node.ub.H = LR.A(layoutReader);
				node.ub.I = LR.A(layoutReader);
				node.ub.J = LR.A(layoutReader);
				node.ub.K = LR.A(layoutReader);
				node.ub.L = LR.A(layoutReader);
				PKB.A(layoutReader);
				PKB.A(layoutReader);
				PKB.A(layoutReader);
				node.uc = PKB.A(layoutReader);
			}
			NHB.A(layoutReader);
			MHB.A(layoutReader);
			reader.A((long)(address + 796));
			this.ts = ER.A(reader);
			reader.A((long)(address + 976));
			this.tt = ER.A(reader);
			reader.A((long)(address + 1100));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			// A zero submesh pointer becomes -cache.eu after the subtraction, and then the
			// submeshes come from the model's block at offset 1100. Without a "mode" tag,
			// submeshAddress stays 0 and this fallback does not apply.
			if (submeshAddress == -cache.eu)
			{
				submeshAddress = blockStart;
			}
			for (int m = 0; m < blockCount; m++)
			{
				this.tq.Add(new PH.NH(cache, submeshAddress + 92 * m));
			}
			reader.A((long)(address + 1112));
			blockCount = ER.A(reader);
			blockStart = ER.A(reader) - cache.eu;
			for (int n = 0; n < blockCount; n++)
			{
				this.tr.Add(new PH.OH(cache, blockStart + 52 * n));
			}
			// D is at offset 1244, as in V4.
			reader.A((long)(address + 1244));
			this.D = ER.A(reader);
		}
	}
}
