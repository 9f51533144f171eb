using System;
using System.Xml;

namespace A
{
    /// <summary>
    /// One field of a plugin file (Adjutant's TagField and MetaValue): the element's name is its value type,
    /// its attributes (Name, Offset, …) say where and what it is. An element whose name is no value type is
    /// rejected with an exception, so HL and DependencyWindow skip it.
    /// </summary>
    public sealed class FI
    {
        public enum ValueType
        {
            Comment, Struct, TagRef, StringID, String, Bitmask8, Bitmask16, Bitmask32,
            Float32, Int8, Int16, Int32, UInt16, UInt32, RawID, Undefined, Enum8, Enum16, Enum32,
            ShortBounds, RealBounds, ShortPoint2D, RealPoint2D, RealPoint3D, RealPoint4D,
            RealVector2D, RealVector3D, RealVector4D, Colour32RGB, Colour32ARGB
        }

        public XmlNode Node;

        /// <summary>Visible: false only where the element says Visible="false".</summary>
        public bool rw;

        public ValueType rv;

        public FI(XmlNode node)
        {
            if (node.NodeType != XmlNodeType.Element || !Enum.IsDefined(typeof(ValueType), node.Name))
                throw new ArgumentException("Not a field: " + node.Name);
            Node = node;
            rv = (ValueType)Enum.Parse(typeof(ValueType), node.Name);
            XmlAttribute visible = node.Attributes["Visible"];
            rw = visible == null || bool.Parse(visible.Value);
        }
    }
}
