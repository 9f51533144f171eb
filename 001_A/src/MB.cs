// The map file (.lst): header, tag index and string-ID table, read through one shared reader.
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Adjutant.Library.Definitions;

namespace A
{
    /// <summary>
    /// An open map. Layout (little-endian, README "001_A"): int version (DefinitionSet), int address mask,
    /// int tag count, int tag table offset, int string count, int string table offset; a tag entry is the
    /// four-character class, int meta offset and the name (int byte count + UTF-8); a string is stored the same way.
    /// Then int resource count, int resource table offset (entry: int offset, int size), int layout count, int layout
    /// table offset (entry: int C, int D, int part count, an int per part), int layout data size, int layout data
    /// offset, int vertex-format definitions offset (XML as a string; 0 for none). Then int locale table count,
    /// int locale tables offset (each table: int string count, then the strings).
    /// </summary>
    public class MB
    {
        /// <summary>The shared reader, left open for the tag readers.</summary>
        public TO ek;

        /// <summary>Address mask: a stored pointer less eu is an offset in the file.</summary>
        public int eu;

        /// <summary>The names the Adjutant files use for ek and eu.</summary>
        public TO Reader { get { return ek; } }
        public int MagicOffset { get { return eu; } }

        /// <summary>The engine version.</summary>
        public DefinitionSet eq;

        /// <summary>The engine's plugin folder name.</summary>
        public string et;

        /// <summary>The tags.</summary>
        public TagIndex en = new TagIndex();

        /// <summary>The string-ID table.</summary>
        public StringTable eo = new StringTable();

        /// <summary>The locale string tables, one per category (TN).</summary>
        public List<List<string>> ep = new List<List<string>>();

        /// <summary>The resource layouts.</summary>
        public BD ev = new BD();

        /// <summary>The vertex-format definitions: one child per format, or null when the map has none.</summary>
        public XmlNode fd;

        private readonly List<int[]> resources = new List<int[]>();

        public MB(string path)
        {
            ek = new TO(File.OpenRead(path), CC.A);
            eq = (DefinitionSet)ek.ReadInt32();
            et = eq.ToString();
            eu = ek.ReadInt32();
            int tagCount = ek.ReadInt32(), tagTable = ek.ReadInt32();
            int stringCount = ek.ReadInt32(), stringTable = ek.ReadInt32();
            int resourceCount = ek.ReadInt32(), resourceTable = ek.ReadInt32();
            int layoutCount = ek.ReadInt32(), layoutTable = ek.ReadInt32();
            int layoutSize = ek.ReadInt32(), layoutData = ek.ReadInt32(), definitions = ek.ReadInt32();
            int localeCount = ek.ReadInt32(), localeTables = ek.ReadInt32();

            ek.A((long)tagTable);
            for (int i = 0; i < tagCount; i++)
                en.Add(new JB(ek.A(4), ek.ReadInt32(), ek.cnl()));

            ek.A((long)stringTable);
            for (int i = 0; i < stringCount; i++)
                eo.Add(ek.cnl());

            ek.A((long)resourceTable);
            for (int i = 0; i < resourceCount; i++)
                resources.Add(new int[] { ek.ReadInt32(), ek.ReadInt32() });

            ek.A((long)layoutTable);
            for (int i = 0; i < layoutCount; i++)
            {
                BD.AD layout = new BD.AD { C = ek.ReadInt32(), D = ek.ReadInt32() };
                for (int part = ek.ReadInt32(); part > 0; part--)
                    layout.gz.Add(new BD.AD.Offset { B = ek.ReadInt32() });
                ev.A.Add(layout);
            }
            ek.A((long)layoutData);
            ev.gy = ek.ReadBytes(layoutSize);

            ek.A((long)localeTables);
            for (int i = 0; i < localeCount; i++)
            {
                List<string> table = new List<string>();
                for (int n = ek.ReadInt32(); n > 0; n--)
                    table.Add(ek.cnl());
                ep.Add(table);
            }

            if (definitions != 0)
            {
                ek.A((long)definitions);
                XmlDocument document = new XmlDocument();
                document.LoadXml(ek.cnl());
                fd = document.DocumentElement;
            }
        }

        /// <summary>The data of the resource with this id (its low 16 bits are the index).</summary>
        public byte[] B(int id)
        {
            int[] resource = resources[id & 0xFFFF];
            ek.A((long)resource[0]);
            return ek.ReadBytes(resource[1]);
        }

        /// <summary>The folder of the map file, with a trailing separator.</summary>
        public string D()
        {
            return Path.GetDirectoryName(((FileStream)ek.BaseStream).Name) + Path.DirectorySeparatorChar;
        }

        /// <summary>A tag entry.</summary>
        public class JB
        {
            private readonly string ClassCode;

            /// <summary>The tag's path.</summary>
            public string fk;

            /// <summary>The tag's meta offset in the file.</summary>
            public int fm;

            /// <summary>The tag's own pointer mask (DependencyWindow); 0, as the layout stores none, so eu applies.</summary>
            public int Magic;

            public JB(string classCode, int metaOffset, string path)
            {
                ClassCode = classCode;
                fm = metaOffset;
                fk = path;
            }

            /// <summary>The four-character class.</summary>
            public string A()
            {
                return ClassCode;
            }
        }

        public class TagIndex : List<JB>
        {
            /// <summary>The tag with this id (its low 16 bits are the index), or null.</summary>
            public JB A(int id)
            {
                int index = id & 0xFFFF;
                return id != -1 && index < Count ? this[index] : null;
            }
        }

        public class StringTable : List<string>
        {
            /// <summary>The string with this id, or "" when there is none.</summary>
            public string A(int id)
            {
                return id >= 0 && id < Count ? this[id] : "";
            }
        }
    }
}
