/*
 * Reads a chunked audio header from S: the constructor checks the file magic, then walks chunks
 * until R_size bytes are covered, filling the properties. A chunk that never appears leaves its
 * properties at their defaults, such as SeekOffsets null or DataOffset 0.
 */
using System.IO;

namespace A
{
    public sealed class SN
    {
        public SN(TO S, int R_size)
        {
            LoadRIFFChunk(S);
            LoadFMTAndDataChunk(S, R_size);
        }

        public int FormatMagic { get; private set; }
        public short Codec { get; private set; }
        public short ChannelCount { get; private set; }
        public int SampleRate { get; private set; }
        public int BytesPerSecond { get; private set; }
        public short BlockAlign { get; private set; }
        public short BitsPerSample { get; private set; }
        public byte[] ExtraData { get; private set; }
        public int[] SeekOffsets { get; private set; }
        public int DataOffset { get; private set; }
        public int DataSize { get; private set; }

        private void LoadRIFFChunk(TO S)
        {
            S.acp = CC.B;

            if (ER.A(S) != 0x52494658)
            {
                throw new InvalidDataException("File magic is not 'RIFF'!");
            }

            S.B(4);

            this.FormatMagic = ER.A(S);
        }
        
        private void LoadFMTAndDataChunk(TO S, int R_size)
        {
            S.acp = CC.B;

            // 12 counts the header bytes read in LoadRIFFChunk, so BeginPos is the base that all
            // chunk offsets are measured from.
            int Current_Size = 12;
            long BeginPos = S.A() - Current_Size;

            while (Current_Size < R_size)
            {
                int chunkMagic = ER.A(S);
                int chunkSize = ER.A(S);

                Current_Size += 8;

                switch (chunkMagic)
                {
                    case 0x666d7420:
                        LoadFmtChunk(S, chunkSize); 
                        break;
                    case 0x64617461:
                        // Only the location is recorded, as the offset after the 8-byte chunk
                        // header; for example, a 16-byte format chunk at 12 puts the data header
                        // at 36 and DataOffset at 44.
                        this.DataOffset = Current_Size; 
                        this.DataSize = chunkSize; 
                        break;
                    case 0x7365656b:
                        LoadSeektableChunk(S, chunkSize); 
                        break;
                }

                Current_Size += chunkSize;
                // Repositions from the base after every chunk, so unknown chunks are skipped and a
                // helper that reads less than chunkSize does not shift the next header.
                S.A(Current_Size + BeginPos);
            }

        }

        private void LoadFmtChunk(TO S, int chunkSize)
        {
            if (chunkSize < 8)
                throw new InvalidDataException("Invalid `fmt ` chunk size!");

            this.Codec = GR.A(S);
            this.ChannelCount = GR.A(S);
            this.SampleRate = ER.A(S);
            this.BytesPerSecond = ER.A(S);
            this.BlockAlign = GR.A(S);
            this.BitsPerSample = GR.A(S);

            // Extra data is read only when the chunk is at least 18 bytes; otherwise its size is
            // 0.
            short ExtraDataSize = chunkSize >= 18 ? GR.A(S) : (short)0;

            this.ExtraData = S.ReadBytes(ExtraDataSize);
        }

        private void LoadSeektableChunk(TO S, int chunkSize)
        {
            // Integer division drops any remainder, so a 10-byte chunk yields 2 entries.
            int SeekTableEntries = chunkSize / 4;

            this.SeekOffsets = new int[SeekTableEntries];

            for (int i = 0; i < SeekTableEntries; i++)
            {
                SeekOffsets[i] = ER.A(S);
            }
        }
    }
}
