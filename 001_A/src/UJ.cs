// The package file (.exe): an entry table over one shared reader.
using System.Collections.Generic;
using System.IO;
using Adjutant.Library.S3D;

namespace A
{
    /// <summary>
    /// An open package. Layout (little-endian, README "001_A"): int entry count, then per entry int type (TagType),
    /// int offset, int size and the name (int byte count + UTF-8); the entries' data follows.
    /// </summary>
    public class UJ
    {
        /// <summary>The shared reader, left open for the entry readers.</summary>
        public TO ux;

        public List<SJ> Entries = new List<SJ>();

        public UJ(string path)
        {
            ux = new TO(File.OpenRead(path), CC.A);
            int count = ux.ReadInt32();
            for (int i = 0; i < count; i++)
                Entries.Add(new SJ(ux));
        }

        /// <summary>A package entry.</summary>
        public class SJ
        {
            /// <summary>Offset of the entry's data.</summary>
            public int A;

            /// <summary>Size of the entry's data.</summary>
            public int B;

            public TagType vc;

            public string vb;

            public SJ(TO reader)
            {
                vc = (TagType)reader.ReadInt32();
                A = reader.ReadInt32();
                B = reader.ReadInt32();
                vb = reader.cnl();
            }
        }
    }
}
