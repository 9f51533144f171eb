/*
 * Builds a model from the tag at tagOffset, taking some counts and positions from other tags the
 * map links to it. It finds the first tag in tj.en whose A() matches a fixed string and locates
 * which of that tag's definitions refers back to tagOffset. It then follows index references to a
 * mode tag, whose render-data and permutation blocks and tk value are used. Next it reads the
 * tag's own blocks and decompresses a resource whose section table gives per-buffer values for
 * each entry in `to`. Last, it fills tq and tr from the positions found earlier.
 */
namespace A
{
	public sealed class UK : NK
	{
		public UK(MB mapFile, int tagOffset)
		{
			tj = mapFile;
			TO stream = tj.ek;
			stream.A((long)tagOffset);

			int renderDataCount = 0;
			int renderDataOffset = 0;
			int permutationCount = 0;
			int permutationOffset = 0;

			foreach (MB.JB item in tj.en)
			{
				if (item.A() == UQ.A(5291))
				{
					stream.A((long)(item.fm + 160));
					int definitionCount = stream.ReadInt32();
					int definitionOffset = stream.ReadInt32() - tj.eu;
					// This stays 0 when no definition refers back to tagOffset, so the first entry
					// is used in that case.
					int modelDefOffset = 0;
					for (int j = 0; j < definitionCount; j++)
					{
						stream.A((long)(definitionOffset + 336 * j + 12));

						// Each 336-byte definition holds a tag index at +12. tj.en.A resolves the
						// index, and fm gives that tag's position.
						if (tj.en.A(stream.ReadInt32()).fm == tagOffset)
						{
							modelDefOffset = j;
							break;
						}
					}

					stream.A((long)(item.fm + 1896 + 12));
					int soundIndex = stream.ReadInt32();
					int soundOffset = tj.en.A(soundIndex).fm;

					stream.A((long)(soundOffset + 4));
					int soundCount = stream.ReadInt32();
					int soundDefOffset = stream.ReadInt32() - tj.eu;

					// Each 32-byte entry holds a tag index at +12. The entry is picked by the
					// definition position found above.
					stream.A((long)(soundDefOffset + 32 * modelDefOffset + 12));
					int StringIndex = stream.ReadInt32();
					int modeOffset = tj.en.A(StringIndex).fm;

					stream.A((long)(modeOffset + 320));
					renderDataCount = stream.ReadInt32();
					renderDataOffset = stream.ReadInt32() - tj.eu;

					stream.A((long)(modeOffset + 344));
					permutationCount = stream.ReadInt32();
					permutationOffset = stream.ReadInt32() - tj.eu;

					stream.A((long)(modeOffset + 464));
					tk = stream.ReadInt32();
					break;
				}
			}

			stream.A((long)(tagOffset + 268));
			tm = new MO(LR.A(stream), LR.A(stream));
			((WI)this).B = new MO(LR.A(stream), LR.A(stream));
			this.C = new MO(LR.A(stream), LR.A(stream));

			stream.A((long)(tagOffset + 340));
			int count = stream.ReadInt32();
			int offset = stream.ReadInt32() - tj.eu;
			for (int i = 0; i < count; i++)
			{
				tn.Add(new NK.LK(tj, offset + 140 * i));
			}

			stream.A((long)(tagOffset + 352));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - tj.eu;
			for (int i = 0; i < count; i++)
			{
				tp.Add(new PH.KH(tj, offset + 44 * i));
			}

			stream.A((long)(tagOffset + 640));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - tj.eu;
			for (int i = 0; i < count; i++)
			{
				to.Add(new NK.MK(tj, offset + 4 * i));
			}

			// The `to` entries must already be read, because the loop below runs once for each of
			// them.
			stream.A((long)(tagOffset + 1364));
			int decompressedSize = stream.ReadInt32();

			// Only the low 16 bits select the section table; for example, 0x00030005 gives 5.
			BD.AD sectionTable = UIB.A(tj.ev.A, decompressedSize & 65535);
			System.IO.Stream dec = new System.IO.MemoryStream(tj.B(decompressedSize));
			TO decStream = new TO(dec, CC.B);

			// The section offset comes from the entry 10 places from the end of gz; with 12
			// entries, that is entry 2.
			int sectionOffset = QXB.A(sectionTable.gz, OCC.A(sectionTable.gz) - 10).B;
			for (int i = 0; i < CCB.A(to); i++)
			{
				// The records are 148 bytes apart in the decompressed data, one per `to` entry.
				decStream.A((long)(sectionOffset + (148 * i)));
				WI.VI vertexBuffer = IBC.A(to, i);
				vertexBuffer.A = LR.A(decStream);
				vertexBuffer.ub.acm = LR.A(decStream);
				vertexBuffer.ub.acn = LR.A(decStream);
				vertexBuffer.ub.C = LR.A(decStream);
				vertexBuffer.ub.D = LR.A(decStream);
				vertexBuffer.ub.E = LR.A(decStream);
				vertexBuffer.ub.F = LR.A(decStream);
				vertexBuffer.ub.G = LR.A(decStream);
				vertexBuffer.ub.H = LR.A(decStream);
				vertexBuffer.ub.I = LR.A(decStream);
				vertexBuffer.ub.J = LR.A(decStream);
				vertexBuffer.ub.K = LR.A(decStream);
				vertexBuffer.ub.L = LR.A(decStream);
				ushort bufferWidth = decStream.ReadUInt16();
				ushort bufferVertSize = decStream.ReadUInt16();
				int bufferVertices = decStream.ReadInt32();
				ushort primClass = decStream.ReadUInt16();
				vertexBuffer.uc = decStream.ReadUInt16();
			}

			decStream.Close();
			dec.Close();

			stream.A((long)(tagOffset + 844));
			ts = stream.ReadInt32();

			stream.A((long)(tagOffset + 1048));
			tt = stream.ReadInt32();

			stream.A((long)(tagOffset + 1144));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - tj.eu;
			// A zero pointer rebases to -eu. In that case the tag's own block at +1144 is used,
			// with the count still taken from the mode tag.
			if (renderDataOffset == -tj.eu) //render data missing
			{
				renderDataOffset = offset;
			}
			for (int i = 0; i < renderDataCount; i++)
			{
				tq.Add(new XH.WH(tj, renderDataOffset + 112 * i));
			}

			stream.A((long)(tagOffset + 1168));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - tj.eu;
			// This loop uses the count and position from the mode tag, not the values just read.
			for (int i = 0; i < permutationCount; i++)
			{
				tr.Add(new PH.OH(tj, permutationOffset + 52 * i));
			}

			stream.A((long)(tagOffset + 1288));
			this.D = stream.ReadInt32();
		}
	}
}
