using System.Collections.Generic;

using A;

namespace A {
    public sealed class S : B {
        private uint                id;
        private JN           info;
        private uint[]              segmentIDs;

        /// <summary>
        /// id comes from the caller, not the stream. The stream holds the JN info, a count, then
        /// the segment IDs.
        /// </summary>
        public S(TO reader, uint id) {
            ID = id;
            Info = new JN(reader);

            // Negative counts are rejected as invalid data; zero gives an empty SegmentIDs array.
            int nr_segments = ER.A(reader);
            if (nr_segments < 0)
                throw new System.IO.InvalidDataException();

            List<uint> segments = new List<uint>();

            for (int i = 0; i < nr_segments; ++i)
                segments.Add(BR.A(reader));

            SegmentIDs = segments.ToArray();
        }

        public uint ID {
            get { return id; }
            private set { id = value; }
        }

        public JN Info {
            get { return info; }
            private set { info = value; }
        }

        public uint[] SegmentIDs {
            get { return segmentIDs; }
            private set { segmentIDs = value; }
        }

        public void A(BK visitor) {
            visitor.A(this);
        }
    }
}
