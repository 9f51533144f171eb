using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// A tag's slice of each locale string table: for every TN category the first index (A) and
    /// the count (B), stored as int pairs at the tag's meta.
    /// </summary>
    public sealed class BF
    {
        public List<int> A = new List<int>();

        public List<int> B = new List<int>();

        public BF(MB map, int offset)
        {
            map.ek.A((long)offset);
            for (int i = 0; i < Enum.GetValues(typeof(TN)).Length; i++)
            {
                A.Add(ER.A(map.ek));
                B.Add(ER.A(map.ek));
            }
        }
    }
}
