using Adjutant.Library.DataTypes;

namespace A
{
    public static partial class DQ
    {
        /// <summary>
        /// Scales a vertex's stored position and first texture coordinate, kept as fractions of
        /// 0 to 1, into the section's bounds. A bound of no length leaves its axis as stored.
        /// </summary>
        public static void A(ref Vertex vertex, OE.GE bounds)
        {
            VertexValue value;
            if (vertex.TryGetValue("position", 0, out value))
                value.Data = new RealQuat(A(value.Data.X, bounds.js), A(value.Data.Y, bounds.B), A(value.Data.Z, bounds.C), value.Data.W);
            if (vertex.TryGetValue("texcoord", 0, out value))
                value.Data = new RealQuat(A(value.Data.X, bounds.D), A(value.Data.Y, bounds.E), value.Data.Z, value.Data.W);
        }

        static float A(float stored, MO bound)
        {
            return bound.acl == bound.ack ? stored : bound.ack + stored * (bound.acl - bound.ack);
        }
    }
}
