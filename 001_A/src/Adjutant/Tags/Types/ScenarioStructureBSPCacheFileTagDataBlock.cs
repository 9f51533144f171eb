using System.IO;
using System.Windows.Forms;

using Adjutant.Library.Definitions;
using Map = A.MB;
using StreamUtil = A.TO;

namespace Adjutant.Tags.Types
{
    /// <summary>
    /// Each field is read from a fixed byte offset in the element. Pointers have map.MagicOffset
    /// subtracted to turn them into stream offsets.
    /// </summary>
    public class ScenarioStructureBSPCacheFileTagDataBlock : A.NF
    {
        protected ScenarioStructureBSPCacheFileTagDataBlock() { }
        public ScenarioStructureBSPCacheFileTagDataBlock(Map map, int elementAddress)
        {
            StreamUtil s = map.Reader;

            s.SeekTo(elementAddress);
            s.SeekTo(elementAddress + 12);
            TagID = s.ReadInt32();

            s.SeekTo(elementAddress + 40);
            // Count and pointer sit side by side at +40 and +44. Materials are 132 bytes apart, so
            // material 2 starts at offset1 + 264.
            int count1 = s.ReadInt32();
            int offset1 = s.ReadInt32() - map.MagicOffset;

            for (int i = 0; i < count1; i++)
                Materials.Add(new MaterialsBlock(map, offset1 + i * 132));
        }

        public sealed class MaterialsBlock : A.I.H
        {
            public MaterialsBlock(Map map, int elementAddress)
            {
                StreamUtil s = map.Reader;

                s.SeekTo(elementAddress);
                s.SeekTo(elementAddress + 12);
                TagID = s.ReadInt32();

                // Bitmap entries sit at +16/+20 and are 24 bytes each. Transforms sit at +28/+32
                // and are 16 bytes each, one per four floats.
                s.SeekTo(elementAddress + 16);
                int count1 = s.ReadInt32();
                int offset1 = s.ReadInt32() - map.MagicOffset;

                for (int i = 0; i < count1; i++)
                    Bitmaps.Add(new StreamingSections(map, offset1 + i * 24));

                s.SeekTo(elementAddress + 28);
                int count2 = s.ReadInt32();
                int offset2 = s.ReadInt32() - map.MagicOffset;

                for (int i = 0; i < count2; i++)
                    Transforms.Add(new ClusterData(map, offset2 + i * 16));
            }

            public sealed class StreamingSections : F
            {
                public StreamingSections(Map map, int elementAddress)
                {
                    StreamUtil s = map.Reader;

                    s.SeekTo(elementAddress);
                    // Reads 12 bytes from +12 (4 + 4 + 2 + 2), which ends the 24-byte entry.
                    s.SeekTo(elementAddress + 12);
                    BitmapTagID = s.ReadInt32();
                    Unknown1 = s.ReadInt32();
                    Unknown2 = s.ReadInt16();
                    short unused = s.ReadInt16();
                }
            }

            public sealed class ClusterData : G
            {
                public ClusterData(Map map, int elementAddress)
                {
                    StreamUtil s = map.Reader;

                    s.SeekTo(elementAddress);
                    X = s.ReadSingle();
                    Y = s.ReadSingle();
                    Z = s.ReadSingle();
                    W = s.ReadSingle();
                }
            }
        }
    }
}
