/*
 * Builds a vertex from an XML format node and the stream s. Each child node of the format node
 * yields one VertexValue, in child order. Both lookups return a placeholder value of type None
 * when nothing matches, never null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using A;

namespace Adjutant.Library.DataTypes
{
    [Serializable]
    public sealed class Vertex
    {
        public string FormatName;
        public List<VertexValue> Values;

        public Vertex()
        {
            Values = new List<VertexValue>();
        }

        public Vertex(TO s, XmlNode n)
        {
            // A format node with no children is rejected, with a message built from two of its
            // attributes.
            if (!n.HasChildNodes)
                throw new NotSupportedException(n.Attributes[UQ.A(14440)].Value + UQ.A(15948) + n.Attributes[UQ.A(2182)].Value + UQ.A(18013));

            Values = new List<VertexValue>();
            // o is taken once before the loop, and each child's offset is added to this same base,
            // so elements are not read one after another: o = 256 with an offset attribute of "C"
            // (parsed as hexadecimal) gives 268.
            int o = (int)s.A();
            foreach (XmlNode i in n.ChildNodes)
            {
                s.A((long)(o + Convert.ToInt32(i.Attributes[UQ.A(4791)].Value, 16)));
                Values.Add(new VertexValue(i, s));
            }

            FormatName = n.Attributes[UQ.A(2182)].Value;
        }

        /// <summary>
        /// Usage is compared case-sensitively and the index must match too. On a miss, value still
        /// receives a None entry carrying the requested usage and index.
        /// </summary>
        public bool TryGetValue(string usage, int usageIndex, out VertexValue value)
        {
            foreach (VertexValue i in Values)
                if (i.Usage == usage && i.UsageIndex == usageIndex)
                {
                    value = i;
                    return true;
                }

            value = new VertexValue(new RealQuat(), VertexValue.ValueType.None, usage, usageIndex);
            return false;
        }
        /// <summary>
        /// Unlike TryGetValue, this compares usage case-insensitively, ignores UsageIndex and
        /// returns the first match in list order. A miss yields a None entry with index 0.
        /// </summary>
        public VertexValue this[string Usage]
        {
            get
            {
                foreach (var i in Values)
                    if (i.Usage.ToLower() == Usage.ToLower())
                        return i;

                return new VertexValue(new RealQuat(), VertexValue.ValueType.None, Usage, 0);
            }
        }
    }
}
