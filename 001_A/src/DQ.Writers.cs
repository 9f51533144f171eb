using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Adjutant;
using Adjutant.Library.DataTypes;

namespace A
{
    /// <summary>
    /// The geometry writers of JL's three formats (the Adjutant files call them BSPExporter and
    /// ModelExtractor). Each writes the vertices and faces of the chosen sections: a region entry
    /// (WI.tn) as its section stands, an instance (WI.to) moved by its transform.
    /// </summary>
    public static partial class DQ
    {
        public static void A(string path, MB map, WI model, List<int> regions, List<int> instances)
        {
            Write(path, JL.A, model, Parts(model, regions, instances));
        }

        public static void B(string path, MB map, WI model, List<int> regions, List<int> instances)
        {
            Write(path, JL.B, model, Parts(model, regions, instances));
        }

        public static void C(string path, MB map, WI model, List<int> regions, List<int> instances)
        {
            Write(path, JL.C, model, Parts(model, regions, instances));
        }

        /// <summary>The chosen sections by their index in WI.tq, each as it stands (BSPExporter, ModelExtractor).</summary>
        public static void A(string path, WI model, JL format, List<int> sections)
        {
            List<Part> parts = new List<Part>();
            foreach (int section in sections)
                parts.Add(new Part(section.ToString(CultureInfo.InvariantCulture), model.tq[section], OO.A()));
            Write(path, format, model, parts);
        }

        sealed class Part
        {
            public readonly string Name;
            public readonly OE.FE Section;
            public readonly OO Transform;

            public Part(string name, OE.FE section, OO transform)
            {
                Name = name;
                Section = section;
                Transform = transform;
            }
        }

        static List<Part> Parts(WI model, List<int> regions, List<int> instances)
        {
            List<Part> parts = new List<Part>();
            foreach (int i in regions)
                parts.Add(new Part(i.ToString(CultureInfo.InvariantCulture), model.tq[model.tn[i].ua], OO.A()));
            foreach (int i in instances)
                parts.Add(new Part(model.to[i].ud, model.tq[model.to[i].uc], model.to[i].ub));
            return parts;
        }

        /// <summary>
        /// C is the OBJ text the preview names (ModelFormat.OBJ): per part an "o" line, then "v",
        /// "vt" and "vn" lines and "f" lines of 1-based indices. The layouts of A and B are in no
        /// file of the repository (README, "## 001_A"), so they are refused. A section without
        /// parts is left out.
        /// </summary>
        static void Write(string path, JL format, WI model, List<Part> parts)
        {
            if (format != JL.C)
                throw new NotSupportedException("The layout of export format " + format + " is not in the repository.");
            using (StreamWriter w = new StreamWriter(path))
            {
                int first = 1;
                foreach (Part part in parts)
                {
                    OE.FE section = part.Section;
                    if (section.jm.Count == 0)
                        continue;
                    int faceFormat = section.C >= 0 && section.C < model.tw.Count ? model.tw[section.C].B : 3;
                    Obj(w, part.Name, section.jo, ModelFunctions.GetTriangleList(section.jp, 0, section.B(), faceFormat), part.Transform, ref first);
                }
            }
        }

        /// <summary>One part as OBJ text: vertices moved by the transform, faces from first (1-based).</summary>
        internal static void Obj(TextWriter w, string name, Vertex[] vertices, List<int> faces, OO transform, ref int first)
        {
            w.WriteLine("o " + name);
            foreach (Vertex vertex in vertices)
            {
                VertexValue value;
                vertex.TryGetValue("position", 0, out value);
                Line(w, "v", Move(transform, value.Data, true));
                vertex.TryGetValue("texcoord", 0, out value);
                Line(w, "vt", value.Data.X, value.Data.Y);
                if (vertex.TryGetValue("normal", 0, out value))
                    Line(w, "vn", Move(transform, value.Data, false));
            }
            for (int i = 0; i + 2 < faces.Count; i += 3)
                w.WriteLine("f {0}/{0} {1}/{1} {2}/{2}", faces[i] + first, faces[i + 1] + first, faces[i + 2] + first);
            first += vertices.Length;
        }

        static float[] Move(OO m, RealQuat p, bool translate)
        {
            float t = translate ? 1f : 0f;
            return new[]
            {
                p.X * m.acm + p.Y * m.D + p.Z * m.G + t * m.J,
                p.X * m.acn + p.Y * m.E + p.Z * m.H + t * m.K,
                p.X * m.C + p.Y * m.F + p.Z * m.I + t * m.L,
            };
        }

        static void Line(TextWriter w, string key, params float[] values)
        {
            w.Write(key);
            foreach (float v in values)
                w.Write(" " + v.ToString("R", CultureInfo.InvariantCulture));
            w.WriteLine();
        }
    }
}

namespace Adjutant
{
    /// <summary>
    /// The names the twin of O uses for DQ's writers: the five-argument ExportForMCC (its
    /// Halo2Xbox case) writes JL.A, ExportForHaloReach JL.B, ExportForMCC and ExportForHalo3 JL.C,
    /// as O's choice of writer maps the same values (CacheFileType's first three are JL's).
    /// </summary>
    public static class BSPExporter
    {
        /// <summary>The option (the twin's unlabelled check box) has no use the code gives.</summary>
        public static void ExportForMCC(string path, A.MB map, RenderModel model, bool option, List<int> sections)
        {
            A.DQ.A(path, model.Geometry, A.JL.A, sections);
        }

        public static void ExportForHaloReach(string path, A.MB map, RenderModel model, List<int> sections)
        {
            A.DQ.A(path, model.Geometry, A.JL.B, sections);
        }

        public static void ExportForMCC(string path, A.MB map, RenderModel model, List<int> sections)
        {
            A.DQ.A(path, model.Geometry, A.JL.C, sections);
        }

        public static void ExportForHalo3(string path, A.MB map, RenderModel model, List<int> sections)
        {
            A.DQ.A(path, model.Geometry, A.JL.C, sections);
        }
    }

    /// <summary>The preview's name for DQ's writers.</summary>
    public static class ModelExtractor
    {
        /// <summary>The pieces (sections) in the format; the last argument has no use the code gives.</summary>
        public static void SaveModelParts(string path, A.MB map, RenderModel model, ModelImport.ModelFormat format, List<int> pieces, bool option)
        {
            A.DQ.A(path, model.Geometry, (A.JL)format, pieces);
        }
    }
}

namespace Adjutant.ModelImport
{
    /// <summary>
    /// JL's formats by the names the files give, in JL's order: OBJ (Edit's default, JL.C), AMF and
    /// EMF (LL's AMFImporter and EMF3Importer); the names are the files' extensions.
    /// </summary>
    public enum ModelFormat
    {
        AMF, EMF, OBJ,
    }
}
