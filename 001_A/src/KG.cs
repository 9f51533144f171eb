// The scene preview YN shows for a scene tag (WPF inside WinForms). WPF doesn't run under Mono:
// this compiles here and runs on Windows.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Media.Media3D;
using Adjutant;
using Adjutant.Library.DataTypes;
using Adjutant.ModelImport;

namespace A
{
    /// <summary>
    /// The scene's region entries and instances in a tree, the checked ones drawn in the 3D view at
    /// the scale np, and an export of the checked ones in the format no (through O's writer).
    /// </summary>
    public sealed partial class KG : UserControl
    {
        /// <summary>The export format.</summary>
        public JL no = JL.C;

        /// <summary>The scale the scene is drawn at (1 is as stored).</summary>
        public float np = 1f;

        event HF Exported;

        event IF Failed;

        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, CheckBoxes = true };

        readonly MDX view = new MDX();

        readonly ElementHost host = new ElementHost { Dock = DockStyle.Fill };

        readonly Button export = new Button { Dock = DockStyle.Bottom, Text = "Export Selected" };

        MB map;

        MB.JB tag;

        RenderModel scene;

        public KG()
        {
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(tree);
            split.Panel1.Controls.Add(export);
            host.Child = view;
            split.Panel2.Controls.Add(host);
            Controls.Add(split);
            tree.AfterCheck += (s, e) => Draw();
            export.Click += OnExportClick;
        }

        public void A(HF handler) { Exported += handler; }

        public void A(IF handler) { Failed += handler; }

        public void A(System.Drawing.Color background) { host.BackColor = background; }

        /// <summary>Empties the tree and the view.</summary>
        public void C()
        {
            tree.Nodes.Clear();
            view.Reset();
            scene = null;
            packageScene = null;
        }

        /// <summary>Shows a scene tag: its geometry loaded, every part with a section listed and checked.</summary>
        public void A(MB map, MB.JB tag, bool force)
        {
            C();
            this.map = map;
            this.tag = tag;
            try
            {
                scene = DefinitionsManager.GetConverter(map, tag);
                scene.LoadRaw();
                foreach (RenderModel.Region region in scene.Regions)
                {
                    TreeNode group = new TreeNode(region.Name) { Tag = region, Checked = true };
                    foreach (RenderModel.Region.Permutation part in region.Permutations)
                        if (part.PieceIndex != -1 && scene.ModelSections[part.PieceIndex].Submeshes.Count > 0)
                            group.Nodes.Add(new TreeNode(part.Name) { Tag = part, Checked = true });
                    if (group.Nodes.Count > 0)
                        tree.Nodes.Add(group);
                }
                Draw();
            }
            catch (Exception ex)
            {
                if (!force)
                    view.UpdateText("Error: \n" + ex.Message);
            }
        }

        /// <summary>The checked parts: a region entry as its section stands, an instance moved by its transform.</summary>
        void Draw()
        {
            view.Reset();
            Model3DGroup group = new Model3DGroup { Transform = new ScaleTransform3D(np, np, np) };
            if (packageScene != null)
                DrawPackage(group);
            ForChecked((region, index) =>
            {
                WI geometry = scene.Geometry;
                OE.FE section = region == 0 ? geometry.tq[geometry.tn[index].ua] : geometry.tq[geometry.to[index].uc];
                GeometryModel3D mesh = new GeometryModel3D(Mesh(section), new DiffuseMaterial(System.Windows.Media.Brushes.Gray));
                if (region == 1)
                {
                    OO m = geometry.to[index].ub;
                    mesh.Transform = new MatrixTransform3D(new Matrix3D(m.acm, m.acn, m.C, 0, m.D, m.E, m.F, 0, m.G, m.H, m.I, 0, m.J, m.K, m.L, 1));
                }
                group.Children.Add(mesh);
            });
            view.MainViewport.Children.Add(new ModelVisual3D { Content = group });
        }

        MeshGeometry3D Mesh(OE.FE section)
        {
            MeshGeometry3D mesh = new MeshGeometry3D();
            foreach (Vertex vertex in section.jo)
            {
                VertexValue position;
                vertex.TryGetValue("position", 0, out position);
                mesh.Positions.Add(new Point3D(position.Data.X, position.Data.Y, position.Data.Z));
            }
            int faceFormat = section.C >= 0 && section.C < scene.Geometry.tw.Count ? scene.Geometry.tw[section.C].B : 3;
            foreach (int index in ModelFunctions.GetTriangleList(section.jp, 0, section.B(), faceFormat))
                mesh.TriangleIndices.Add(index);
            return mesh;
        }

        /// <summary>Calls back with (0, region entry index) or (1, instance index) for every checked part of a checked group.</summary>
        void ForChecked(Action<int, int> part)
        {
            if (scene == null)
                return;
            foreach (TreeNode group in tree.Nodes)
                if (group.Checked)
                    foreach (TreeNode node in group.Nodes)
                        if (node.Checked)
                            part(scene.Regions.IndexOf((RenderModel.Region)group.Tag),
                                ((RenderModel.Region)group.Tag).Permutations.IndexOf((RenderModel.Region.Permutation)node.Tag));
        }

        void OnExportClick(object sender, EventArgs e)
        {
            List<int> regions = new List<int>(), instances = new List<int>();
            ForChecked((region, index) => (region == 0 ? regions : instances).Add(index));
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = string.Join("|", Array.ConvertAll(Enum.GetNames(typeof(ModelFormat)), name => name + " Files|*." + name.ToLower()));
            dialog.FilterIndex = (int)no + 1;
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            object item = packageScene != null ? (object)entry : tag;
            try
            {
                if (packageScene != null)
                    ExportPackage(dialog.FileName);
                else
                    O.A(dialog.FileName, map, scene.Geometry, (JL)(dialog.FilterIndex - 1), regions, instances);
                Exported(this, item);
            }
            catch (Exception ex)
            {
                Failed(this, item, ex);
            }
        }
    }
}
