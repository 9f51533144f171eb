/*
 * Builds a render model from a cache in two stages. The constructor first follows the first "mode"
 * tag to the section that points at this model's address, which yields the submesh pointer and tk.
 * It then reads the model's own blocks at fixed offsets into the lists tn, tp, to, tq and tr.
 * Geometry is loaded later by A(): it takes the bytes from tj.B(tk) and lets ReadBufferLayout fill
 * the buffer lists. It then reads shared vertex and index arrays into each submesh and sets tz so
 * that later calls return at once.
 */
namespace A
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.IO;
	using System.Xml;

	public class RenderModelV1 : WI
	{
		/// <summary>
		/// Reads three MO values from six consecutive LR.A reads at the entry start, then reads ua
		/// at offset 172.
		/// </summary>
		public sealed class Bounds : WI.UI
		{
			public Bounds(MB cache, int address)
			{
				TO reader = cache.ek;
				reader.A((long)address);
				this.A = new MO(LR.A(reader), LR.A(reader));
				this.B = new MO(LR.A(reader), LR.A(reader));
				this.C = new MO(LR.A(reader), LR.A(reader));
				reader.A((long)(address + 172));
				this.ua = GR.A(reader);
			}
		}

		/// <summary>
		/// Reads A, the twelve ub values and uc in sequence, then jumps to offset 84 for an index
		/// that cache.eo.A resolves into ud.
		/// </summary>
		public sealed class Node : WI.VI
		{
			public Node(MB cache, int address)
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
				reader.A((long)(address + 84));
				this.ud = cache.eo.A(ER.A(reader));
			}
		}

		protected RenderModelV1()
		{
		}

		/// <summary>
		/// Each block read here is a count followed by a pointer; the pointer minus cache.eu is the
		/// position then passed to reader.A.
		/// </summary>
		public RenderModelV1(MB cache, int address)
		{
			this.tj = cache;
			TO reader = cache.ek;
			reader.A((long)address);
			int submeshAddress = 0;
			// Only the first tag that VV.A matches with "mode" is used, because the loop breaks
			// after it. Without such a tag, submeshAddress stays 0 and tk keeps its default.
			foreach (MB.JB tag in cache.en)
			{
				if (VV.A(tag.A(), "mode"))
				{
					reader.A((long)(tag.fm + 12));
					int count = ER.A(reader);
					int blockAddress = ER.A(reader) - cache.eu;
					int sectionIndex = 0;
					// Section entries are 104 bytes apart, with a tag index at offset 12, so for i
					// = 2 the read is at blockAddress + 220. The first entry whose tag sits at
					// address gives sectionIndex; if none does, it stays 0.
					for (int i = 0; i < count; i++)
					{
						reader.A((long)(blockAddress + 104 * i + 12));
						if (cache.en.A(ER.A(reader)).fm == address)
						{
							sectionIndex = i;
							break;
						}
					}
					// The value at tag offset 1732 is a tag index. That tag's block, at offset 4,
					// lists 436-byte entries whose value at offset 2 is compared with
					// sectionIndex.
					reader.A((long)(tag.fm + 1720 + 12));
					int index = ER.A(reader);
					int resourceAddress = cache.en.A(index).fm;
					reader.A((long)(resourceAddress + 4));
					count = ER.A(reader);
					blockAddress = ER.A(reader) - cache.eu;
					// The loop does not stop at a match, so when several entries carry
					// sectionIndex, the last one sets submeshAddress and tk.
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
			reader.A((long)(address + 60));
			this.tm = new MO(LR.A(reader), LR.A(reader));
			this.B = new MO(LR.A(reader), LR.A(reader));
			this.C = new MO(LR.A(reader), LR.A(reader));
			reader.A((long)(address + 180));
			int blockCount = ER.A(reader);
			int blockStart = ER.A(reader) - cache.eu;
			// Bounds entries are 236 bytes apart; tp and to follow with strides of 36 and 120.
			for (int k = 0; k < blockCount; k++)
			{
				this.tn.Add(new RenderModelV1.Bounds(cache, blockStart + 236 * k));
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
			// The submesh count comes from offset 740, but the entries are read from
			// submeshAddress, 76 bytes apart.
			for (int n = 0; n < blockCount; n++)
			{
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

		/// <summary>
		/// ReadBufferLayout must run before both passes, since they index the tu and tw lists it
		/// fills. tz is set only after both passes finish, so a call that throws leaves it false.
		/// </summary>
		public override void A()
		{
			if (this.tz)
			{
				return;
			}
			// The vertex offsets jt and index offsets A that ReadBufferLayout collects are
			// positions in this stream.
			byte[] data = this.tj.B(this.tk);
			MemoryStream input = OV.A(data);
			TO reader = new TO(input, CC.B);
			Dictionary<int, OE.FE> loaded = new Dictionary<int, OE.FE>();
			this.ReadBufferLayout();
			for (int i = 0; i < this.tq.Count; i++)
			{
				OE.FE submesh = this.tq[i];
				// Submeshes for which RU.A(jm) is 0 get neither vertices nor indices.
				if (RU.A(submesh.jm) != 0)
				{
					// When jq is out of range, the seek is skipped and reading continues where the
					// previous read stopped.
					if (submesh.jq >= 0 && submesh.jq < this.tu.Count)
					{
						reader.A((long)this.tu[submesh.jq].jt);
					}
					if (this.tj.fd == null)
					{
						throw ELB.A(TT.A("Geometry mesh resource has no vertex buffers: ", ZDB.A(this.tj.eq)));
					}
					XmlNode vertexNode = null;
					// The vertex definition is the first node in tj.fd whose attribute, converted
					// by TKB.A with 16, equals submesh.F; if no node matches, this throws.
					IEnumerator enumerator = DIB.A(UHB.A(this.tj.fd));
					try
					{
						while (enumerator.MoveNext())
						{
							XmlNode candidate = (XmlNode)HU.A(enumerator);
							if (TKB.A(FDB.A(candidate.Attributes[UQ.A(14440)]), 16) == submesh.F)
							{
								vertexNode = candidate;
								break;
							}
						}
					}
					finally
					{
						IDisposable disposable = enumerator as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					if (vertexNode == null)
					{
						throw ELB.A(EGB.A(UQ.A(14449), AEB.A(ref submesh.F), UQ.A(14464), ZDB.A(this.tj.eq)));
					}
					OE.FE existing;
					// Submeshes with the same jq share one vertex array: the first one reads it
					// and later ones take its reference, so each buffer is read once.
					if (loaded.TryGetValue(submesh.jq, out existing))
					{
						submesh.jo = existing.jo;
					}
					else
					{
						loaded.Add(submesh.jq, submesh);
						submesh.jo = new Adjutant.Library.DataTypes.Vertex[this.tu[submesh.jq].B];
						// Reads tu[jq].B vertices. DQ.A then adjusts each one with the tr entry at
						// the submesh's own index i, or with all-zero MO values when tr is
						// shorter.
						for (int j = 0; j < this.tu[submesh.jq].B; j++)
						{
							submesh.jo[j] = LXB.A(reader, vertexNode);
							OE.GE compression;
							if (i < this.tr.Count)
							{
								compression = this.tr[i];
							}
							else
							{
								compression = new OE.GE();
								compression.js = (compression.B = (compression.C = (compression.D = (compression.E = new MO(0f, 0f)))));
							}
							DQ.A(ref submesh.jo[j], compression);
						}
					}
				}
			}
			// The dictionary is reused for the index pass, now keyed by C, so submeshes sharing an
			// index buffer share one jp array.
			loaded.Clear();
			for (int k = 0; k < this.tq.Count; k++)
			{
				OE.FE indexedSubmesh = this.tq[k];
				if (RU.A(indexedSubmesh.jm) != 0)
				{
					if (indexedSubmesh.C >= 0 && indexedSubmesh.C < this.tw.Count)
					{
						reader.A((long)this.tw[indexedSubmesh.C].A);
					}
					OE.FE existingIndices;
					if (loaded.TryGetValue(indexedSubmesh.C, out existingIndices))
					{
						indexedSubmesh.jp = existingIndices.jp;
					}
					else
					{
						loaded.Add(indexedSubmesh.C, indexedSubmesh);
						indexedSubmesh.jp = new int[indexedSubmesh.B()];
						// Each index is read with ER.A when the submesh's vertex buffer holds more
						// than 65535 vertices, for example 70000, and with PKB.A otherwise, for
						// example 1000.
						for (int l = 0; l < indexedSubmesh.B(); l++)
						{
							indexedSubmesh.jp[l] = ((this.tu[indexedSubmesh.jq].B > 65535) ? ER.A(reader) : PKB.A(reader));
						}
					}
				}
			}
			this.tz = true;
		}

		/// <summary>
		/// Appends to tu, tv, tw, tx and ty without clearing them, so every call adds a further set
		/// of entries.
		/// </summary>
		protected void ReadBufferLayout()
		{
			// Only the low 16 bits of tk pick the layout: tk = 196613 gives 5.
			BD.AD layout = UIB.A(this.tj.ev.A, this.tk & 65535);
			TO reader = new TO(OV.A(this.tj.ev.gy), CC.B);
			// The vertex and index buffer counts sit 24 bytes before the end of the layout data,
			// layout.C + layout.D. After reading them, the reader goes back to layout.C for the
			// entries.
			reader.A((long)(layout.C + (layout.D - 24)));
			int vertexBufferCount = ER.A(reader);
			reader.B(8L);
			int indexBufferCount = ER.A(reader);
			reader.A((long)layout.C);
			// Each vertex buffer's jt comes from layout.gz[i].B, followed by seven values read in
			// sequence.
			for (int i = 0; i < vertexBufferCount; i++)
			{
				List<OE.JE> vertexBuffers = this.tu;
				OE.JE vertexBuffer = new OE.JE
				{
					jt = layout.gz[i].B,
					B = ER.A(reader),
					C = ER.A(reader),
					D = ER.A(reader),
					E = ER.A(reader),
					F = ER.A(reader),
					G = ER.A(reader),
					H = ER.A(reader)
				};
				vertexBuffers.Add(vertexBuffer);
			}
			for (int j = 0; j < vertexBufferCount; j++)
			{
				List<OE.KE> vertexBufferInfos = this.tv;
				OE.KE vertexBufferInfo = new OE.KE
				{
					A = ER.A(reader),
					B = ER.A(reader),
					C = ER.A(reader)
				};
				vertexBufferInfos.Add(vertexBufferInfo);
			}
			// The first vertexBufferCount * 2 gz entries belong to vertex buffers, so with 3
			// vertex buffers, index buffer 0 takes gz[6].
			for (int k = 0; k < indexBufferCount; k++)
			{
				OE.LE indexBuffer = new OE.LE
				{
					A = layout.gz[vertexBufferCount * 2 + k].B,
					B = ER.A(reader)
				};
				// C is present only when tj.eq is 9 or more; otherwise it is set to -1 and the
				// next value read becomes D.
				if ((int)this.tj.eq >= 9)
				{
					indexBuffer.C = ER.A(reader);
				}
				else
				{
					indexBuffer.C = -1;
				}
				indexBuffer.D = ER.A(reader);
				indexBuffer.E = ER.A(reader);
				indexBuffer.F = ER.A(reader);
				indexBuffer.G = ER.A(reader);
				indexBuffer.H = ER.A(reader);
				this.tw.Add(indexBuffer);
			}
			for (int l = 0; l < indexBufferCount; l++)
			{
				List<OE.ME> indexBufferInfos = this.tx;
				OE.ME indexBufferInfo = new OE.ME
				{
					A = ER.A(reader),
					B = ER.A(reader),
					C = ER.A(reader)
				};
				indexBufferInfos.Add(indexBufferInfo);
			}
			// Four three-value entries always follow, whatever the buffer counts.
			for (int m = 0; m < 4; m++)
			{
				List<OE.NE> extraInfos = this.ty;
				OE.NE extraInfo = new OE.NE
				{
					A = ER.A(reader),
					B = ER.A(reader),
					C = ER.A(reader)
				};
				extraInfos.Add(extraInfo);
			}
			NHB.A(reader);
			MHB.A(reader);
		}
	}
}
