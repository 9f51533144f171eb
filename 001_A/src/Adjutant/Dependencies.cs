using Map = A.MB;

namespace Adjutant
{
    /// <summary>
    /// Reads a dependency table at a map offset. Every stored pointer has map.MagicOffset
    /// subtracted before use, so it can be passed to SeekTo.
    /// </summary>
    public class Dependencies : TagFieldBlock
    {
        protected Dependencies() { }

        public Dependencies(Map map, int offset)
        {
            var reader = map.Reader;

            // read entries
            reader.SeekTo(offset + 0x24);
            int count = reader.ReadInt32(),
                start = reader.ReadInt32() - map.MagicOffset;

            // Entries are 0x60 bytes apart. A count of zero or less adds no entries.
            for (int i = 0; i < count; i++)
                Entries.Add(new DependencyEntry(map, start + (i * 0x60)));

            // read data
            reader.SeekTo(offset + 0x84);
            count = reader.ReadInt32();
            var f = reader.ReadInt32();
            var u = reader.ReadInt32();
            start = reader.ReadInt32() - map.MagicOffset;

            reader.SeekTo(start);
            // The count read at 0x84 is used as a byte length here, not as an entry count.
            Data = reader.ReadBytes(count);
        }

        public sealed class DependencyEntry : TagStructure
        {
            public int Value1;
            public int Value2;
            public int Value3;
            public int Value4;
            public int Value5;
            public int Value6;

            public DependencyEntry(Map map, int offset)
            {
                var reader = map.Reader;

                // Fields are read in sequence from 0x0C. Every read advances the position, kept or
                // not, so dropping one shifts all later fields. The load-before count lands at
                // offset + 0x48.
                reader.SeekTo(offset + 0x0C);
                TagIndex = reader.ReadInt32();
                reader.ReadInt16();
                reader.ReadInt16();
                reader.ReadInt32();
                Offset = reader.ReadInt32();
                Size = reader.ReadInt32();
                reader.ReadInt32();
                Value1 = reader.ReadInt32();
                Value2 = reader.ReadInt32();
                Value3 = reader.ReadInt32();
                reader.ReadInt32();
                Value4 = reader.ReadInt32();
                Value5 = reader.ReadInt32();
                Value6 = reader.ReadInt32();
                reader.ReadInt32();
                reader.ReadInt32();

                // read load before
                int count = reader.ReadInt32(),
                    start = reader.ReadInt32() - map.MagicOffset;

                for (int i = 0; i < count; i++)
                    LoadBefore.Add(new LoadBeforeInfo(map, start + (i * 8)));

                // read load after
                reader.SeekTo(offset + 0x54);
                count = reader.ReadInt32();
                start = reader.ReadInt32() - map.MagicOffset;

                for (int i = 0; i < count; i++)
                    LoadAfter.Add(new LoadAfterInfo(map, start + (i * 8)));
            }

            public sealed class LoadBeforeInfo : LoadBeforeItem
            {
                public LoadBeforeInfo(Map map, int offset)
                {
                    var reader = map.Reader;

                    reader.SeekTo(offset);
                    int a1 = reader.ReadInt32(),
                        a2 = reader.ReadInt32();

                    // a2 is signed, so the shift sign-extends: 0x30000005 gives 3 and 5, but
                    // 0xF0000001 gives -1 and 1.
                    TagGlobalsIndex = (a2 >> 28);
                    TagIndex = (a2 & 0x0FFFFFFF);
                }
            }

            public sealed class LoadAfterInfo : LoadAfterItem
            {
                public LoadAfterInfo(Map map, int offset)
                {
                    var reader = map.Reader;

                    reader.SeekTo(offset);
                    TagIndex = reader.ReadInt32();
                    BaseAddress = reader.ReadInt32();
                }
            }
        }
    }
}
