using System;
using System.Collections.Generic;
using Adjutant.Library.DataTypes;

namespace Adjutant
{
    /// <summary>
    /// The geometry of a model or scene tag as the Adjutant files name it (RenderModel, and
    /// ScenarioStructureBSPConverter in the twin of O), over the reader DF.cmg picks (WI). The
    /// regions are O's two groups: the region entries (WI.tn), each a permutation named by its
    /// index, and the instances (WI.to), named by their name; a permutation's piece is its section.
    /// </summary>
    public sealed class RenderModel
    {
        public readonly A.WI Geometry;

        public readonly List<Region> Regions = new List<Region>();

        public readonly List<ModelSection> ModelSections = new List<ModelSection>();

        public readonly List<Shader> Shaders = new List<Shader>();

        public readonly List<BoundingBox> BoundingBoxes = new List<BoundingBox>();

        /// <summary>No piece stands for instanced geometry of its own: every section may be shared.</summary>
        public int InstancedGeometryIndex = -1;

        public RenderModel(A.WI geometry)
        {
            Geometry = geometry;
            Region entries = new Region(A.UQ.A(1134));
            foreach (A.WI.UI entry in geometry.tn)
            {
                int index = geometry.tn.IndexOf(entry);
                entries.Permutations.Add(new Region.Permutation(index.ToString(A.UQ.A(1151)), entry.ua));
            }
            Region instances = new Region(A.UQ.A(1156));
            foreach (A.WI.VI entry in geometry.to)
                instances.Permutations.Add(new Region.Permutation(entry.ud, entry.uc));
            Regions.Add(entries);
            Regions.Add(instances);
            foreach (A.OE.FE section in geometry.tq)
                ModelSections.Add(new ModelSection(section));
            foreach (A.OE.CE shader in geometry.tp)
                Shaders.Add(new Shader { TagID = shader.A });
            BoundingBoxes.Add(new BoundingBox { XBounds = geometry.tm, YBounds = geometry.B, ZBounds = geometry.C });
        }

        /// <summary>The resource of the raw geometry (WI.tk).</summary>
        public int RawID { get { return Geometry.tk; } }

        public string Name { get { return Geometry.tl; } }

        public void LoadRaw()
        {
            Geometry.A();
        }

        /// <summary>The index buffers (WI.tw, filled by LoadRaw): a buffer's first value is its face format.</summary>
        public List<IndexInfo> IndexInfoList
        {
            get { return Geometry.tw.ConvertAll(buffer => new IndexInfo { FaceFormat = buffer.B }); }
        }

        public sealed class Region
        {
            public readonly string Name;

            public readonly List<Permutation> Permutations = new List<Permutation>();

            public Region(string name)
            {
                Name = name;
            }

            public sealed class Permutation
            {
                public readonly string Name;

                /// <summary>The section (-1 for none).</summary>
                public readonly int PieceIndex;

                public Permutation(string name, int pieceIndex)
                {
                    Name = name;
                    PieceIndex = pieceIndex;
                }
            }
        }

        /// <summary>
        /// A section (OE.FE): a submesh per part, its faces the part's run of indices, with the
        /// first shader (a section names none per part).
        /// </summary>
        public sealed class ModelSection
        {
            readonly A.OE.FE section;

            public readonly List<Submesh> Submeshes = new List<Submesh>();

            public ModelSection(A.OE.FE section)
            {
                this.section = section;
                int start = 0;
                foreach (int count in section.jm)
                {
                    Submeshes.Add(new Submesh { FaceIndex = start, FaceCount = count });
                    start += count;
                }
            }

            /// <summary>The index buffer (OE.FE.C).</summary>
            public int FacesIndex { get { return section.C; } }

            public int[] Indices { get { return section.jp; } }

            public Vertex[] Vertices { get { return section.jo; } }

            public sealed class Submesh
            {
                public int ShaderIndex, FaceIndex, FaceCount;
            }
        }

        public sealed class Shader
        {
            public int TagID;
        }

        public sealed class IndexInfo
        {
            public int FaceFormat;
        }

        /// <summary>The bounds on x, y and z (MO, LO's parts).</summary>
        public sealed class BoundingBox
        {
            public A.MO XBounds, YBounds, ZBounds;

            public double Diagonal()
            {
                return Math.Sqrt(Math.Pow(XBounds.Length(), 2) + Math.Pow(YBounds.Length(), 2) + Math.Pow(ZBounds.Length(), 2));
            }
        }
    }
}
