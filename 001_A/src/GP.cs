using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace A
{
    /// <summary>The preferences, kept as a base64 blob that holds the XML of the public fields.</summary>
    public class GP
    {
        /// <summary>The folder last opened.</summary>
        public string ado = "";

        /// <summary>The space-separated filter list.</summary>
        public string D = "";

        public HP adp;

        public GP()
        {
        }

        public GP(string base64)
        {
            object read = new XmlSerializer(typeof(GP)).Deserialize(new MemoryStream(Convert.FromBase64String(base64)));
            foreach (FieldInfo field in typeof(GP).GetFields())
                field.SetValue(this, field.GetValue(read));
        }

        /// <summary>The preferences as base64.</summary>
        public string A()
        {
            MemoryStream stream = new MemoryStream();
            new XmlSerializer(typeof(GP)).Serialize(stream, this);
            return Convert.ToBase64String(stream.ToArray());
        }
    }
}
