using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Media.Media3D;
using A;
using Adjutant.Library.DataTypes;
using Adjutant.Library.Definitions;

namespace Adjutant.ModelImport
{
    /// <summary>The preview's names for a package (UJ): its path without ".pak", an entry by name, closing.</summary>
    public static class PakFiles
    {
        public static string GetPath(this UJ pak)
        {
            string path = ((System.IO.FileStream)pak.ux.BaseStream).Name;
            return path.EndsWith(".pak", StringComparison.OrdinalIgnoreCase) ? path.Substring(0, path.Length - 4) : path;
        }

        public static UJ.SJ GetItem(this UJ pak, string name)
        {
            return pak.Entries.Find(entry => entry.vb == name);
        }

        public static void Close(this UJ pak)
        {
            pak.ux.Close();
        }
    }

    /// <summary>What the package writer takes: a template model.</summary>
    public interface IPakModel
    {
        UM Template { get; }
    }

    /// <summary>A template model entry as the preview reads it, over XN and its objects (XM).</summary>
    public sealed class PakModel : IPakModel
    {
        public readonly XN Template;

        UM IPakModel.Template { get { return Template; } }

        public readonly List<PakNode> Nodes = new List<PakNode>();

        public readonly List<PakTexture> Textures = new List<PakTexture>();

        public readonly RenderModel.BoundingBox Bounds;

        public PakModel(UJ pak, UJ.SJ tag, bool full)
        {
            Template = new XN(pak, tag, full);
            foreach (XM node in Template.xv)
                Nodes.Add(new PakNode(node));
            if (Template.xu != null)
                foreach (PL texture in Template.xu)
                    Textures.Add(new PakTexture { Name = texture.A });
            Bounds = new RenderModel.BoundingBox { XBounds = Template.xx.acj, YBounds = Template.xx.B, ZBounds = Template.xx.C };
        }

        public string Name { get { return Template.xt; } }

        public OO GetWorldTransform(PakNode node)
        {
            return Template.A(node.Object);
        }
    }

    /// <summary>
    /// An object of a template (XM): its header (name, geometry count), transform, index and vertex
    /// buffers, and submeshes (triangles from C, D of them; the material the submesh's 13313 record,
    /// -1 without one, as EQ shows them). The records name no UV scale.
    /// </summary>
    public sealed class PakNode
    {
        public readonly XM Object;

        public readonly List<Submesh> Submeshes = new List<Submesh>();

        public PakNode(XM node)
        {
            Object = node;
            if (node.yo != null)
                foreach (XM.WM submesh in node.yo)
                    Submeshes.Add(new Submesh { FaceStart = submesh.C, FaceCount = submesh.D, MaterialIndex = submesh.ys != null ? submesh.ys.A : -1 });
        }

        public Headers Header { get { return new Headers { Name = Object.xz.A, VertexCount = Object.yd != null ? Object.yd.xf.Length : 0 }; } }

        public Transforms Transform { get { return new Transforms { Matrix = Object.yi.A }; } }

        public IndexBuffers IndexBuffer { get { return new IndexBuffers { Indices = Object.yf.xg }; } }

        public VertexBuffers VertexBuffer { get { return new VertexBuffers { Vertices = Object.yd.xf }; } }

        public UVScales UVScale { get { return null; } }

        public sealed class Submesh { public int FaceStart, FaceCount, MaterialIndex; }

        public sealed class Headers { public string Name; public int VertexCount; }

        public sealed class Transforms { public OO Matrix; }

        public sealed class IndexBuffers { public int[] Indices; }

        public sealed class VertexBuffers { public Vertex[] Vertices; }

        public sealed class UVScales { public int Scale; }
    }

    public sealed class PakTexture
    {
        public string Name;
    }

    /// <summary>A texture entry of a package (WN's header).</summary>
    public sealed class PakBitmap
    {
        public readonly WN Header;

        public readonly UJ Package;

        public PakBitmap(UJ pak, UJ.SJ tag)
        {
            Package = pak;
            Header = new WN(pak, tag);
        }
    }

    public static class MatrixHelper
    {
        /// <summary>OO's rows (x, y, z axes and the translation) as a WPF matrix.</summary>
        public static Matrix3D ToMatrix3D(OO m)
        {
            return new Matrix3D(m.acm, m.acn, m.C, 0, m.D, m.E, m.F, 0, m.G, m.H, m.I, 0, m.J, m.K, m.L, 1);
        }
    }
}

namespace Adjutant
{
    public static partial class ModelFunctions
    {
        /// <summary>
        /// The chosen nodes of a package model as OBJ text (the writer takes no format; OBJ is the
        /// one whose layout the code names), each node's triangles moved by its world transform.
        /// </summary>
        public static void WriteModel(string path, A.UJ pak, ModelImport.IPakModel model, List<int> nodes)
        {
            using (System.IO.StreamWriter w = new System.IO.StreamWriter(path))
            {
                int first = 1;
                foreach (int index in nodes)
                {
                    A.XM node = model.Template.xv[index];
                    A.DQ.Obj(w, node.xz.A, node.yd.xf, GetTriangleList(node.yf.xg, 0, node.yf.xg.Length, 3), model.Template.A(node), ref first);
                }
            }
        }
    }

    public static partial class BitmapExtractor
    {
        /// <summary>A package texture as an image of the given pixel format, or null when it can't be read.</summary>
        public static Bitmap GetBitmapByTag(A.UJ pak, ModelImport.PakBitmap bitmap, PixelFormat format)
        {
            try
            {
                WN header = bitmap.Header;
                pak.ux.A((long)header.DataOffset);
                using (Bitmap image = A.EB.Decode(header, pak.ux.ReadBytes(header.DataSize())))
                    return image.Clone(new Rectangle(0, 0, image.Width, image.Height), format);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
