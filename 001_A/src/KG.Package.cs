using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using Adjutant;
using Adjutant.Library.DataTypes;
using Adjutant.ModelImport;

namespace A
{
    /// <summary>The scene preview of a package scene (OP): its objects with geometry, each at its world transform.</summary>
    public sealed partial class KG
    {
        UJ package;

        UJ.SJ entry;

        OP packageScene;

        sealed class Scene : IPakModel
        {
            public UM Template { get; set; }
        }

        public void A(UJ package, UJ.SJ tag, bool force)
        {
            C();
            this.package = package;
            entry = tag;
            try
            {
                packageScene = new OP(package, tag, true);
                TreeNode root = new TreeNode(packageScene.xt) { Checked = true };
                foreach (XM node in packageScene.xv)
                    if (node.yd != null && node.yf != null)
                        root.Nodes.Add(new TreeNode(node.xz.A) { Tag = node, Checked = true });
                if (root.Nodes.Count > 0)
                    tree.Nodes.Add(root);
                Draw();
            }
            catch (Exception ex)
            {
                if (!force)
                    view.UpdateText("Error: \n" + ex.Message);
            }
        }

        /// <summary>The checked objects of the package scene, as Draw shows them.</summary>
        void DrawPackage(Model3DGroup group)
        {
            foreach (TreeNode root in tree.Nodes)
                if (root.Checked)
                    foreach (TreeNode item in root.Nodes)
                        if (item.Checked)
                        {
                            XM node = (XM)item.Tag;
                            MeshGeometry3D mesh = new MeshGeometry3D();
                            foreach (Vertex vertex in node.yd.xf)
                            {
                                VertexValue position;
                                vertex.TryGetValue("position", 0, out position);
                                mesh.Positions.Add(new Point3D(position.Data.X, position.Data.Y, position.Data.Z));
                            }
                            foreach (int index in node.yf.xg)
                                mesh.TriangleIndices.Add(index);
                            group.Children.Add(new GeometryModel3D(mesh, new DiffuseMaterial(System.Windows.Media.Brushes.Gray))
                            {
                                Transform = new MatrixTransform3D(MatrixHelper.ToMatrix3D(packageScene.A(node)))
                            });
                        }
        }

        /// <summary>The checked objects through the package writer.</summary>
        void ExportPackage(string path)
        {
            List<int> nodes = new List<int>();
            foreach (TreeNode root in tree.Nodes)
                if (root.Checked)
                    foreach (TreeNode item in root.Nodes)
                        if (item.Checked)
                            nodes.Add(packageScene.xv.IndexOf((XM)item.Tag));
            ModelFunctions.WriteModel(path, package, new Scene { Template = packageScene }, nodes);
        }
    }
}
