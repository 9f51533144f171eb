using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Adjutant
{
    /// <summary>Geometry helpers of the preview and the writers (DQ).</summary>
    public static partial class ModelFunctions
    {
        /// <summary>
        /// The triangles of count indices from start: face format 3 (what the package models pass)
        /// is a list, any other a strip, whose every second triangle turns the other way and whose
        /// triangles with a repeated index are dropped.
        /// </summary>
        public static List<int> GetTriangleList(int[] indices, int start, int count, int faceFormat)
        {
            List<int> list = new List<int>();
            if (faceFormat == 3)
            {
                for (int i = start; i < start + count; i++)
                    list.Add(indices[i]);
                return list;
            }
            for (int i = start; i + 2 < start + count; i++)
            {
                int a = indices[i], b = indices[i + 1], c = indices[i + 2];
                if (a == b || b == c || a == c)
                    continue;
                bool turned = (i - start) % 2 == 1;
                list.Add(a);
                list.Add(turned ? c : b);
                list.Add(turned ? b : c);
            }
            return list;
        }

        public static T DeepClone<T>(T value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, value);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
