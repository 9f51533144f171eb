using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// A shader tag: its id and its materials, each with bitmap references and transforms. The
    /// readable names (TagID, Materials, …) are the ones the Adjutant files use for the same
    /// fields.
    /// </summary>
    public abstract class I
    {
        public int A;

        public List<H> ad = new List<H>();

        public int TagID { get { return A; } set { A = value; } }

        public List<H> Materials { get { return ad; } }

        /// <summary>The bitmaps of all materials (the twin of O reads a Halo2Xbox shader so).</summary>
        public int[] BitmapTagIDs
        {
            get
            {
                List<int> bitmaps = new List<int>();
                foreach (H material in ad)
                    foreach (H.F bitmap in material.ai)
                        bitmaps.Add(bitmap.A);
                return bitmaps.ToArray();
            }
        }

        public abstract class H
        {
            public int A;

            public List<F> ai = new List<F>();

            public List<G> aj = new List<G>();

            public int TagID { get { return A; } set { A = value; } }

            public List<F> Bitmaps { get { return ai; } }

            public List<G> Transforms { get { return aj; } }

            /// <summary>A bitmap reference: A the bitmap tag id.</summary>
            public abstract class F
            {
                public int A;

                public int B;

                public int C;

                public int BitmapTagID { get { return A; } set { A = value; } }

                public int Unknown1 { get { return B; } set { B = value; } }

                public int Unknown2 { get { return C; } set { C = value; } }
            }

            public abstract class G
            {
                public float A, B, C, D;

                public float X { get { return A; } set { A = value; } }

                public float Y { get { return B; } set { B = value; } }

                public float Z { get { return C; } set { C = value; } }

                public float W { get { return D; } set { D = value; } }
            }
        }
    }

    public abstract class NF : I
    {
    }
}
