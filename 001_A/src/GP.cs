using System;
using System.Drawing;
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

        /// <summary>The format bitmaps are saved in.</summary>
        public IL ads;

        /// <summary>The format geometry is exported in (the previews' default OBJ).</summary>
        public JL adt = JL.C;

        /// <summary>The format sounds are saved in.</summary>
        public KL adu;

        /// <summary>The previews' background colour.</summary>
        [XmlIgnore]
        public Color adq;

        /// <summary>The scene preview's scale for a map's scene and a package's, in percent.</summary>
        public int adv = 100, adw = 100;

        /// <summary>The folder the geometry exporters' texture dialog starts in.</summary>
        public string B = "";

        /// <summary>The plugin folder of the meta viewer (Plugins beside the program).</summary>
        public string C = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins");

        /// <summary>The space-separated permutation names that are checked and shown.</summary>
        public string E = "";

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
