/*
 * Reads two layouts of a tag into the TI object model. PK handles one layout, and TK, a subclass,
 * handles another with blocks at different offsets and its own record types. Each block is a count
 * and a pointer, rebased by mapFile.eu, with records at a fixed stride. The record constructors
 * read type and format fields through the shared mapFile.ek stream. RK also reads a nested block
 * of QK records.
 */
using Adjutant.Library.Definitions;
using Adjutant.Library.DataTypes;

namespace A
{
	public class PK : TI
	{
		protected PK()
		{
		}

		public PK(MB mapFile, int tagOffset)
		{
			TO stream = mapFile.ek;
			stream.A((long)tagOffset);

			// Blocks start at +96, +108, +152 and +164, with strides 64, 48, 8 and 8. Each seek is
			// explicit because the record constructors move the shared stream.
			stream.A((long)(tagOffset + 96));
			int count = stream.ReadInt32();
			int offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				A.Add(new TI.PI(mapFile, offset + 64 * i));
			}

			stream.A((long)(tagOffset + 108));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				st.Add(new OK(mapFile, offset + 48 * i));
			}

			stream.A((long)(tagOffset + 152));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				su.Add(new TI.RI(mapFile, offset + 8 * i));
			}

			stream.A((long)(tagOffset + 164));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				sv.Add(new TI.SI(mapFile, offset + 8 * i));
			}
		}

		public sealed class OK : NI.KI
		{
			public OK(MB mapFile, int infoOffset)
			{
				TO stream = mapFile.ek;
				stream.A((long)infoOffset);
				ta = stream.A(4, true);
				tb = stream.ReadInt16();
				tc = stream.ReadInt16();
				td = stream.ReadByte();
				te = new NO(stream.ReadByte());
				tf = (TextureType)stream.ReadByte();
				// compressionFormat and lodFlag are read only to advance the stream.
				byte compressionFormat = stream.ReadByte();
				tg = (TextureFormat)stream.ReadInt16();
				// Raw format values above 31 are shifted down by 5. For example, a raw 36 becomes
				// 31 and a raw 32 becomes 27.
				if ((int)tg > 31)
				{
					tg = (TextureFormat)((int)tg - 5);
				}
				th = new NO(stream.ReadInt16());
				ti = stream.ReadInt16();
				this.E = stream.ReadInt16();
				F = stream.ReadByte();
				byte lodFlag = stream.ReadByte();
				G = stream.ReadByte();
				H = stream.ReadByte();
				this.I = stream.ReadInt32();
				J = stream.ReadInt32();
			}
		}
	}

	/// <summary>
	/// The protected base constructor reads nothing, so only this layout's offsets (+112, +124,
	/// +168 and +180) are used.
	/// </summary>
	public sealed class TK : PK
	{
		protected TK()
		{
		}

		public TK(MB mapFile, int tagOffset)
		{
			TO stream = mapFile.ek;
			stream.A((long)tagOffset);

			stream.A((long)(tagOffset + 112));
			int count = stream.ReadInt32();
			int offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				A.Add(new RK(mapFile, offset + 64 * i));
			}

			stream.A((long)(tagOffset + 124));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				st.Add(new SK(mapFile, offset + 44 * i));
			}

			stream.A((long)(tagOffset + 168));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				su.Add(new TI.RI(mapFile, offset + 8 * i));
			}

			stream.A((long)(tagOffset + 180));
			count = stream.ReadInt32();
			offset = stream.ReadInt32() - mapFile.eu;
			for (int i = 0; i < count; i++)
			{
				sv.Add(new TI.SI(mapFile, offset + 8 * i));
			}
		}

		public sealed class RK : NI.JI
		{
			public RK(MB mapFile, int infoOffset)
			{
				TO stream = mapFile.ek;
				stream.A((long)infoOffset);
				this.A = stream.A(32);
				sw = stream.ReadInt16();
				this.B = stream.ReadInt16();
				// Skips the rest of the header to the child block at +52.
				stream.A((long)(infoOffset + 52));
				int count = stream.ReadInt32();
				int offset = stream.ReadInt32() - mapFile.eu;
				for (int i = 0; i < count; i++)
				{
					sx.Add(new QK(mapFile, offset + 48 * i));
				}
			}

			public sealed class QK : NI.JI.II
			{
				public QK(MB mapFile, int infoOffset)
				{
					TO stream = mapFile.ek;
					stream.A((long)infoOffset);
					this.A = stream.ReadInt32();
					// The value is discarded; the read only moves the stream past 4 bytes.
					stream.ReadInt32();
					sy = LR.A(stream);
					this.B = LR.A(stream);
					this.C = LR.A(stream);
					this.D = LR.A(stream);
					sz = new RealQuat(LR.A(stream), LR.A(stream));
				}
			}
		}

		public sealed class SK : NI.KI
		{
			public SK(MB mapFile, int infoOffset)
			{
				TO stream = mapFile.ek;
				stream.A((long)infoOffset);
				// SK sets ta to a fixed string instead of reading 4 bytes, so its fields start at
				// the record's first byte. It reads 28 bytes of each 44-byte record.
				ta = UQ.A(5466);
				tb = stream.ReadInt16();
				tc = stream.ReadInt16();
				td = stream.ReadByte();
				te = new NO(stream.ReadByte());
				tf = (TextureType)stream.ReadByte();
				byte compressionFormat = stream.ReadByte();
				tg = (TextureFormat)stream.ReadInt16();
				if ((int)tg > 31)
				{
					tg = (TextureFormat)((int)tg - 5);
				}
				th = new NO(stream.ReadInt16());
				ti = stream.ReadInt16();
				this.E = stream.ReadInt16();
				F = stream.ReadByte();
				byte lodFlag = stream.ReadByte();
				G = stream.ReadByte();
				H = stream.ReadByte();
				this.I = stream.ReadInt32();
				J = stream.ReadInt32();
			}
		}
	}
}
