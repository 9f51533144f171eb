/*
 * Shows a model in a WPF 3D viewport hosted inside a WinForms control, with a checkbox tree that
 * chooses which parts are drawn and which are exported. Each public model overload clears the
 * previous load, then its model_setup builds the tree and sets the first checks with
 * suppressCheckEvents raised. It then fills Materials, builds one Model3DGroup per part into
 * modelLookup or pakLookup, frames the camera from the bounds and calls Load_Model to put the
 * checked groups into the viewport. Materials must be filled before meshes are built, because
 * every AddMesh overload indexes into Materials. Check events and buttons rebuild the scene
 * through Load_Model, and Load_Click exports the checked parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;
using Adjutant.Library;
using Adjutant.Library.DataTypes;
using CacheBase = A.MB;
using PakFile = A.UJ;
using TagExtractedEventHandler = A.HF;
using ErrorExtractingEventHandler = A.IF;

namespace Adjutant.ModelImport {
    public sealed partial class Edit : UserControl {
        // This table will have an entry for every permutation item in the TreeProperty collection. The key is the
        // matching Tag object; the value is the Model3DGroup that represents this mesh.
        // Used to more quickly retrieve a specific Model3DGroup that would otherwise have to be found by recursion.
        Dictionary<RenderModel.Region.Permutation, Model3DGroup> modelLookup
            = new Dictionary<RenderModel.Region.Permutation, Model3DGroup>();
        /// <summary>
        /// Maps a section's FacesIndex to the group of the first permutation that built that
        /// section's geometry. Later permutations with the same FacesIndex reuse those geometries
        /// instead of decoding the vertices again.
        /// </summary>
        Dictionary<int, Model3DGroup> sectionLookup
            = new Dictionary<int, Model3DGroup>();
        /// <summary>
        /// Maps a node's position in pakModel.Nodes to that node's transformed group. Only nodes
        /// with a non-zero VertexCount get an entry, so the keys can skip numbers.
        /// </summary>
        Dictionary<int, Model3DGroup> pakLookup
            = new Dictionary<int, Model3DGroup>();
        /// <summary>
        /// Submeshes index this list directly. For a cache model, slot i matches Shaders[i], and
        /// unused shaders hold null so the later slots keep their positions. For a package model,
        /// slot 0 is the fallback and texture k sits at slot k + 1.
        /// </summary>
        List<MaterialGroup> Materials = new List<MaterialGroup>();

        /// <summary>
        /// The cache path sets cache, tag and renderModel; the package path sets pak, pakTag and
        /// pakModel. model_clear nulls the four sources but leaves renderModel and pakModel as they
        /// are.
        /// </summary>
        CacheBase cache;
        CacheBase.JB tag;
        RenderModel renderModel;
        PakFile pak;
        PakFile.SJ pakTag;
        PakModel pakModel;

        /// <summary>
        /// Raised while code changes checks in bulk. TreeProperty_AfterCheck then neither cascades
        /// nor rebuilds the scene for each node, and every bulk change ends with a single
        /// Load_Model.
        /// </summary>
        bool suppressCheckEvents = false;
        /// <summary>
        /// Preselects the save dialog filter in Load_Click. The filter list comes from
        /// Enum.GetNames in value order, and FilterIndex counts from one, so the index is the enum
        /// value plus 1.
        /// </summary>
        public ModelFormat DefaultModelFormat = ModelFormat.OBJ;
        /// <summary>
        /// Holds permutation names matched exactly (List.Contains) against Permutation.Name. It
        /// sets the first checks when UseVisibility is true and the state that ButtonInvert
        /// restores.
        /// </summary>
        public System.Collections.Generic.List<string> VisibilityList = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Load_Click raises TagExtracted with tag or pakTag after a successful export, and
        /// ErrorExtracting with the same item and the exception when the export throws.
        /// </summary>
        public event TagExtractedEventHandler TagExtracted;
        public event ErrorExtractingEventHandler ErrorExtracting;

        #region Constructor
        /// <summary>
        /// Only builds the designer controls; the viewport stays empty until a model overload is
        /// called.
        /// </summary>
        public Edit() {
            this.InitializeComponent();
        }
        #endregion

        #region Loader
        /// <summary>
        /// Reads and writes the BackColor of the ElementHost that holds the WPF panel.
        /// </summary>
        public System.Drawing.Color BackgroundColor {
            get { return this.wpfHolder.BackColor; }
            set { this.wpfHolder.BackColor = value; }
        }
        /// <summary>
        /// Any exception from setup resets the viewport, clears the lookups, shows the message in
        /// the panel, empties the tree and disables the control. Force lets mesh failures be
        /// skipped instead of stopping the load, and Specular asks for a specular layer on some
        /// shaders.
        /// </summary>
        public void model(CacheBase Cache, CacheBase.JB Tag, bool Specular, bool UseVisibility, bool Force) {
            try {
                this.model_clear();
                this.model_setup(Cache, Tag, Specular, UseVisibility, Force);
            } catch (System.Exception ex) {
                mdxPanel.Reset();
                this.model_clear();
                mdxPanel.UpdateText("Error: " + "\n" + ex.Message);
                TreeProperty.Nodes.Clear();
                this.Enabled = false;
            }
        }
        void model_setup(CacheBase Cache, CacheBase.JB Tag, bool Specular, bool UseVisibility, bool Force) {
            // The error path in model leaves the control disabled, so a later successful load has
            // to enable it again.
            if (!this.Enabled) this.Enabled = true;
            TreeProperty.Nodes.Clear();
            // Update
            if (this.mdxPanel.IsLoaded)
                this.mdxPanel.UpdateText("Loading, please wait...");
            // Repaints straight away so the loading text shows before the long load that follows
            // on the UI thread.
            this.Refresh();
            // Set the global TAG.
            cache = Cache;
            tag = Tag;
            renderModel = DefinitionsManager.LoadRenderModel(cache, tag);
            // Runs before the tree is built and before the meshes are loaded, both of which read
            // ModelSections.
            renderModel.LoadRaw();
            // Stops TreeProperty_AfterCheck from cascading or calling Load_Model while the first
            // checks are set; the mesh lookups are still empty at this point.
            suppressCheckEvents = true;

            // A region gets a node only if at least one of its permutations has a PieceIndex other
            // than -1 and a section with submeshes. LoadModelMeshes skips by the same two tests,
            // so every permutation node has a modelLookup entry.
            foreach (RenderModel.Region CurrentRegion in renderModel.Regions) {
                // Outer
                TreeNode REG = new TreeNode(CurrentRegion.Name);
                REG.Tag = CurrentRegion;
                // Inner(s)
                foreach (RenderModel.Region.Permutation CurrentPerm in CurrentRegion.Permutations) {
                    if (CurrentPerm.PieceIndex != -1) {
                        if (renderModel.ModelSections[CurrentPerm.PieceIndex].Submeshes.Count > 0) {
                            TreeNode PERM = new TreeNode(CurrentPerm.Name);
                            PERM.Tag = CurrentPerm;
                            REG.Nodes.Add(PERM);
                        }
                    }
                }
                if (REG.Nodes.Count > 0) TreeProperty.Nodes.Add(REG);
            }

            // With UseVisibility, a region is checked only if one of its permutations is on
            // VisibilityList, so regions with no listed names stay unchecked. Otherwise each
            // region and its first permutation are checked; Nodes[0] exists because empty regions
            // were never added.
            if (UseVisibility) {
                foreach (TreeNode REG in TreeProperty.Nodes) {
                    foreach (TreeNode PERM in REG.Nodes) {
                        if (VisibilityList.Contains((PERM.Tag as RenderModel.Region.Permutation).Name)) {
                            REG.Checked = true;
                            PERM.Checked = true;
                        }
                    }
                }
            } else {
                foreach (TreeNode REG in TreeProperty.Nodes) {
                    REG.Checked = true;
                    REG.Nodes[0].Checked = true;
                }
            }
            suppressCheckEvents = false;
            // Materials come first because AddMesh reads Materials[ShaderIndex] for each submesh.
            LoadModelMaterials(Specular);
            LoadModelMeshes(Force);

            // Recalculate as we're going to take all the rendered model into account.
            PerspectiveCamera camera = (PerspectiveCamera)mdxPanel.MainViewport.Camera;
            // Only the first bounding box frames the view, and a model with none throws into the
            // catch in model.
            RenderModel.BoundingBox Bounds = renderModel.BoundingBoxes[0];
            // The length of the box diagonal. For example, extents of 3, 4 and 12 give sqrt(9 + 16
            // + 144) = 13.
            double DistanceCalculated = Math.Sqrt(Math.Pow(Bounds.XBounds.Length(), 2) +
                Math.Pow(Bounds.YBounds.Length(), 2) + Math.Pow(Bounds.ZBounds.Length(), 2));
            // A model more than twice as long in X as in Y gets a camera above it, 0.75 diagonals
            // past max Y, with direction (0, 0, -2). Otherwise the camera sits 0.75 diagonals past
            // max X and looks along -X. For example, an X extent of 10 and a Y extent of 4 give 5
            // > 4, so the first branch is taken.
            if (Bounds.XBounds.Length() / 2f > Bounds.YBounds.Length()) {
                Point3D calculate = new Point3D(
                    Bounds.XBounds.Midpoint(),
                    Bounds.YBounds.Max + DistanceCalculated * 0.75,
                    Bounds.ZBounds.Midpoint());
                mdxPanel.SetCamera(calculate, new Vector3D(0, 0, -2));
            } else {
                Point3D calculate = new Point3D(
                    Bounds.XBounds.Max + DistanceCalculated * 0.75,
                    Bounds.YBounds.Midpoint(),
                    Bounds.ZBounds.Midpoint());
                mdxPanel.SetCamera(calculate, new Vector3D(-1, 0, 0));
            }
            // For a diagonal of 13: Math.Round(65) = 65, so the near plane is 0.065 and the far
            // plane is 0.455. Math.Round rounds halves to even, so any diagonal of 0.1 or less
            // makes both planes 0.
            mdxPanel.NearPlaneDistance = Math.Round(DistanceCalculated * 5) / 1000;
            mdxPanel.FarPlaneDistance = (Math.Round(DistanceCalculated * 5) * 7) / 1000;
            // The allowed camera region is the model's bounds widened by three diagonals on every
            // side.
            mdxPanel.BoundingBoxMax = new Point3D(
                Bounds.XBounds.Max + DistanceCalculated * 3,
                Bounds.YBounds.Max + DistanceCalculated * 3,
                Bounds.ZBounds.Max + DistanceCalculated * 3);
            mdxPanel.BoundingBoxMin = new Point3D(
                Bounds.XBounds.Min - DistanceCalculated * 3,
                Bounds.YBounds.Min - DistanceCalculated * 3,
                Bounds.ZBounds.Min - DistanceCalculated * 3);
            // These speeds are fixed values and do not scale with the model's size.
            mdxPanel.MouseMoveSpeed = 100;
            mdxPanel.ZoomSpeedMultiplier = 1000;
            mdxPanel.MouseScrollSpeed = 5000;

            // The scene is built only after the camera and planes are set, and the camera matrices
            // are recomputed from those settings last.
            Load_Model();
            mdxPanel.RecalculateCameraMatrices();
        }

        /// <summary>
        /// Package counterpart of the cache overload, with the same error handling. It takes no
        /// visibility option, so the root and its first part are always checked.
        /// </summary>
        public void model(PakFile Pak, PakFile.SJ Tag, bool Specular, bool Force) {
            try {
                this.model_clear();
                this.model_setup(Pak, Tag, Specular, Force);
            } catch (System.Exception ex) {
                mdxPanel.Reset();
                this.model_clear();
                mdxPanel.UpdateText("Error: " + "\n" + ex.Message);
                TreeProperty.Nodes.Clear();
                this.Enabled = false;
            }
        }
        void model_setup(PakFile Pak, PakFile.SJ Tag, bool Specular, bool Force) {
            if (!this.Enabled) this.Enabled = true;
            TreeProperty.Nodes.Clear();
            // Update
            if (this.mdxPanel.IsLoaded)
                this.mdxPanel.UpdateText("Loading, please wait...");
            this.Refresh();
            // Set the global TAG.
            pak = Pak;
            pakTag = Tag;
            // The model is read from the package here, and an exception thrown by it ends in the
            // catch in model.
            pakModel = new PakModel(pak, pakTag, true);
            suppressCheckEvents = true;

            // Outer
            TreeNode MOD = new TreeNode(pakModel.Name);
            MOD.Tag = pakModel;
            // Inner(s)
            foreach (PakNode CurrentNode in pakModel.Nodes) {
                if (CurrentNode.Header.VertexCount != 0) {
                    TreeNode PART = new TreeNode(CurrentNode.Header.Name);
                    PART.Tag = CurrentNode;
                    MOD.Nodes.Add(PART);
                }
            }
            // If no node has vertices, the tree stays empty, the check loop below does nothing and
            // nothing is drawn.
            if (MOD.Nodes.Count > 0) TreeProperty.Nodes.Add(MOD);

            foreach (TreeNode REG in TreeProperty.Nodes) {
                REG.Checked = true;
                REG.Nodes[0].Checked = true;
            }
            suppressCheckEvents = false;
            LoadPakMaterials(Specular);
            LoadPakMeshes(Force);

            // Recalculate as we're going to take all the rendered model into account.
            PerspectiveCamera camera = (PerspectiveCamera)mdxPanel.MainViewport.Camera;
            // The package bounds are copied with Y and Z swapped, matching the axis swap
            // LoadPakMeshes applies to every node. With that done, the framing follows the cache
            // path, using Diagonal() in place of DistanceCalculated.
            RenderModel.BoundingBox Bounds = new RenderModel.BoundingBox();
            Bounds.XBounds = pakModel.Bounds.XBounds;
            Bounds.YBounds = pakModel.Bounds.ZBounds;
            Bounds.ZBounds = pakModel.Bounds.YBounds;
            if (Bounds.XBounds.Length() / 2f > Bounds.YBounds.Length()) {
                Point3D calculate = new Point3D(
                    Bounds.XBounds.Midpoint(),
                    Bounds.YBounds.Max + Bounds.Diagonal() * 0.75,
                    Bounds.ZBounds.Midpoint());
                mdxPanel.SetCamera(calculate, new Vector3D(0, 0, -2));
            } else {
                Point3D calculate = new Point3D(
                    Bounds.XBounds.Max + Bounds.Diagonal() * 0.75,
                    Bounds.YBounds.Midpoint(),
                    Bounds.ZBounds.Midpoint());
                mdxPanel.SetCamera(calculate, new Vector3D(-1, 0, 0));
            }
            mdxPanel.NearPlaneDistance = Math.Round(Bounds.Diagonal() * 5f) / 1000;
            mdxPanel.FarPlaneDistance = (Math.Round(Bounds.Diagonal() * 5f) * 7) / 1000;
            mdxPanel.BoundingBoxMax = new Point3D(
                Bounds.XBounds.Max + Bounds.Diagonal() * 3f,
                Bounds.YBounds.Max + Bounds.Diagonal() * 3f,
                Bounds.ZBounds.Max + Bounds.Diagonal() * 3f);
            mdxPanel.BoundingBoxMin = new Point3D(
                Bounds.XBounds.Min - Bounds.Diagonal() * 3f,
                Bounds.YBounds.Min - Bounds.Diagonal() * 3f,
                Bounds.ZBounds.Min - Bounds.Diagonal() * 3f);
            mdxPanel.MouseMoveSpeed = 100;
            mdxPanel.ZoomSpeedMultiplier = 1000;
            mdxPanel.MouseScrollSpeed = 5000;

            Load_Model();
            mdxPanel.RecalculateCameraMatrices();
        }

        /// <summary>
        /// Rebuilds the viewport from the prebuilt groups, so no geometry is decoded again. A child
        /// counts only when it and its root are both checked. A Permutation tag is looked up in
        /// modelLookup; any other tag is treated as a PakNode and looked up by its position in
        /// pakModel.Nodes. A missing key just leaves that part out.
        /// </summary>
        void Load_Model() {
            mdxPanel.Reset();
            Model3DGroup group = new Model3DGroup();
            foreach (TreeNode REG in TreeProperty.Nodes) {
                if (REG.Checked) {
                    Model3DGroup ChildGroup = new Model3DGroup();
                    foreach (TreeNode SUB in REG.Nodes)
                        if (SUB.Checked) {
                            if (SUB.Tag is RenderModel.Region.Permutation) {
                                if (modelLookup.TryGetValue(SUB.Tag as RenderModel.Region.Permutation, out ChildGroup))
                                    group.Children.Add(ChildGroup);
                            } else {
                                // The key is the node's index in the full Nodes list, which is the
                                // same key LoadPakMeshes stored.
                                if (pakLookup.TryGetValue(pakModel.Nodes.IndexOf(SUB.Tag as PakNode), out ChildGroup))
                                    group.Children.Add(ChildGroup);
                            }
                        }
                }
            }
            // All checked parts go into one ModelVisual3D under a single group.
            ModelVisual3D visual = new ModelVisual3D();
            visual.Content = group;
            mdxPanel.MainViewport.Children.Add(visual);
        }

        /// <summary>
        /// Empties the children of the cached model groups and material groups, then drops every
        /// lookup and the material list and forces a garbage collection.
        /// </summary>
        public void model_clear() {
            foreach (KeyValuePair<RenderModel.Region.Permutation, Model3DGroup> pair in modelLookup)
                pair.Value.Children.Clear();
            foreach (KeyValuePair<int, Model3DGroup> pair in sectionLookup)
                pair.Value.Children.Clear();
            foreach (MaterialGroup group in Materials)
                if (group != null) group.Children.Clear();
            modelLookup.Clear();
            sectionLookup.Clear();
            pakLookup.Clear();
            Materials.Clear();
            // The next load sets only its own source, so neither the cache nor the package of the
            // last one may decide Load_Click's branch.
            cache = null; tag = null; pak = null; pakTag = null;
            GC.Collect();
        }
        #endregion

        #region Materials
        /// <summary>
        /// Adds exactly one entry per shader, in order, so Materials[i] matches Shaders[i]. The
        /// entry is null for a shader no submesh uses, the glamour fallback if loading fails or
        /// gives no bitmap, and otherwise a diffuse layer with an optional specular layer. With no
        /// shaders, a single fallback group fills slot 0.
        /// </summary>
        void LoadModelMaterials(bool Specular) {
            DiffuseMaterial ErrorMaterial = CreateGlamourMaterial();
            if (renderModel.Shaders.Count == 0) {
                MaterialGroup EmptyGroup = new MaterialGroup();
                EmptyGroup.Children.Add(ErrorMaterial);
                Materials.Add(EmptyGroup);
            }
            foreach (RenderModel.Shader CurrentShader in renderModel.Shaders) {
                bool used = false;
                foreach (RenderModel.ModelSection CurrentSection in renderModel.ModelSections) {
                    foreach (RenderModel.ModelSection.Submesh CurrentSubmesh in CurrentSection.Submeshes) {
                        // The inner loops stop at the first submesh whose ShaderIndex equals this
                        // shader's position in the list.
                        if (CurrentSubmesh.ShaderIndex == renderModel.Shaders.IndexOf(CurrentShader)) {
                            used = true;
                            break;
                        }
                    }
                    if (used) break;
                }
                if (!used) {
                    Materials.Add(null);
                    continue;
                }

                MaterialGroup ShaderGroup = new MaterialGroup();
                try {
                    // Every lookup below sits inside this try, so a failure at any step gives this
                    // shader the fallback material.
                    CacheBase.JB shaderTag = cache.en.A(CurrentShader.TagID);
                    var shader = DefinitionsManager.LoadShader(cache, shaderTag);
                    int mapIndex = 0;
                    // Only when cache.eq is between 6 and 10 inclusive is the map index taken from
                    // the template usage block named "base_map". In every other case, or when no
                    // block matches, map 0 is used.
                    if ((int)cache.eq >= 6 && (int)cache.eq <= 10) {
                        CacheBase.JB templateTag = cache.en.A(shader.Properties[0].TemplateTagID);
                        var template = DefinitionsManager.LoadTemplate(cache, templateTag);
                        for (int i = 0; i < template.UsageBlocks.Count; i++) {
                            if (template.UsageBlocks[i].Usage == "base_map") {
                                mapIndex = i;
                                break;
                            }
                        }
                    }
                    CacheBase.JB bitmapTag = cache.en.A(shader.Properties[0].ShaderMaps[mapIndex].BitmapTagID);
                    System.Drawing.Bitmap image = BitmapExtractor.GetBitmapByTag(cache, bitmapTag, 0, PixelFormat.Format32bppArgb);
                    if (image == null) {
                        ShaderGroup.Children.Add(ErrorMaterial);
                        Materials.Add(ShaderGroup);
                        continue;
                    }

                    // Each axis has its own try, so a missing tiling entry sets only that axis to
                    // 1. An out-of-range tileIndex sets both to 1.
                    int tileIndex = shader.Properties[0].ShaderMaps[mapIndex].TilingIndex;
                    float uTiling, vTiling;
                    try {
                        uTiling = shader.Properties[0].Tilings[tileIndex].UTiling;
                    } catch {
                        uTiling = 1;
                    }
                    try {
                        vTiling = shader.Properties[0].Tilings[tileIndex].VTiling;
                    } catch {
                        vTiling = 1;
                    }

                    // The image is encoded to PNG in memory, and a copy of the bytes becomes the
                    // BitmapImage source.
                    MemoryStream stream = new MemoryStream();
                    image.Save(stream, ImageFormat.Png);
                    BitmapImage diffuseImage = new BitmapImage();
                    diffuseImage.BeginInit();
                    diffuseImage.StreamSource = new MemoryStream(stream.ToArray());
                    diffuseImage.EndInit();
                    DiffuseMaterial diffuse = new DiffuseMaterial();
                    System.Windows.Media.ImageBrush diffuseBrush = new System.Windows.Media.ImageBrush(diffuseImage);
                    diffuseBrush.ViewportUnits = System.Windows.Media.BrushMappingMode.Absolute;
                    diffuseBrush.TileMode = System.Windows.Media.TileMode.Tile;
                    // With absolute units and a tile size of 1/|tiling|, a tiling of 4 gives
                    // 0.25-unit tiles, so the texture repeats four times per UV unit. Math.Abs
                    // keeps negative tilings from giving a negative size.
                    diffuseBrush.Viewport = new System.Windows.Rect(0, 0, 1f / Math.Abs(uTiling), 1f / Math.Abs(vTiling));
                    diffuse.Brush = diffuseBrush;
                    ShaderGroup.Children.Add(diffuse);

                    // A specular layer is added only when Specular is set and shaderTag.A()
                    // returns "shad". It reuses the same image, saved as BMP, with power 10 and
                    // the diffuse tiling.
                    if (Specular) {
                        if (shaderTag.A() == "shad") {
                            stream = new MemoryStream();
                            image.Save(stream, ImageFormat.Bmp);
                            BitmapImage specularImage = new BitmapImage();
                            specularImage.BeginInit();
                            specularImage.StreamSource = new MemoryStream(stream.ToArray());
                            specularImage.EndInit();
                            SpecularMaterial specular = new SpecularMaterial();
                            specular.SpecularPower = 10;
                            System.Windows.Media.ImageBrush specularBrush = new System.Windows.Media.ImageBrush(specularImage);
                            specularBrush.ViewportUnits = System.Windows.Media.BrushMappingMode.Absolute;
                            specularBrush.TileMode = System.Windows.Media.TileMode.Tile;
                            specularBrush.Viewport = new System.Windows.Rect(0, 0, 1f / Math.Abs(uTiling), 1f / Math.Abs(vTiling));
                            specular.Brush = specularBrush;
                            ShaderGroup.Children.Add(specular);
                        }
                    }
                    Materials.Add(ShaderGroup);
                } catch {
                    ShaderGroup.Children.Add(ErrorMaterial);
                    Materials.Add(ShaderGroup);
                }
            }
        }

        /// <summary>
        /// Slot 0 holds the fallback, then one group follows per entry of pakModel.Textures, so
        /// texture k lands at k + 1 as AddMesh expects. Textures come from a sibling file named
        /// after the package path plus "_textures.pak" if it exists, and from the package itself
        /// otherwise. Only that separate file is closed at the end.
        /// </summary>
        void LoadPakMaterials(bool Specular) {
            DiffuseMaterial ErrorMaterial = CreateGlamourMaterial();
            // Submeshes index materials from one; slot zero holds the fallback.
            MaterialGroup TextureGroup = new MaterialGroup();
            TextureGroup.Children.Add(ErrorMaterial);
            Materials.Add(TextureGroup);

            string texturePath = pak.GetPath() + "_textures.pak";
            PakFile texturePak = File.Exists(texturePath) ? new PakFile(texturePath) : pak;
            foreach (PakTexture CurrentTexture in pakModel.Textures) {
                TextureGroup = new MaterialGroup();
                try {
                    PakBitmap bitmap = new PakBitmap(texturePak, texturePak.GetItem(CurrentTexture.Name));
                    System.Drawing.Bitmap image = BitmapExtractor.GetBitmapByTag(texturePak, bitmap, PixelFormat.Format32bppArgb);
                    if (image == null) {
                        TextureGroup.Children.Add(ErrorMaterial);
                        Materials.Add(TextureGroup);
                        continue;
                    }

                    // Tiling stays 1, so each texture covers one UV unit; the per-node UVScale is
                    // applied to the coordinates in AddMesh instead.
                    float uTiling = 1;
                    float vTiling = 1;
                    MemoryStream stream = new MemoryStream();
                    image.Save(stream, ImageFormat.Png);
                    // Save leaves the stream at its end, and BitmapImage reads from the current
                    // position, so the position must be rewound first.
                    stream.Position = 0;
                    BitmapImage diffuseImage = new BitmapImage();
                    diffuseImage.BeginInit();
                    diffuseImage.StreamSource = stream;
                    diffuseImage.EndInit();
                    DiffuseMaterial diffuse = new DiffuseMaterial();
                    System.Windows.Media.ImageBrush diffuseBrush = new System.Windows.Media.ImageBrush(diffuseImage);
                    diffuseBrush.ViewportUnits = System.Windows.Media.BrushMappingMode.Absolute;
                    diffuseBrush.TileMode = System.Windows.Media.TileMode.Tile;
                    diffuseBrush.Viewport = new System.Windows.Rect(0, 0, 1f / Math.Abs(uTiling), 1f / Math.Abs(vTiling));
                    diffuse.Brush = diffuseBrush;
                    TextureGroup.Children.Add(diffuse);
                    Materials.Add(TextureGroup);
                } catch {
                    TextureGroup.Children.Add(ErrorMaterial);
                    Materials.Add(TextureGroup);
                }
            }
            if (texturePak != pak) texturePak.Close();
        }

        /// <summary>
        /// Builds a magenta diffuse material whose colour fades to black and back, 500 ms each way,
        /// forever. Each material load creates one, and it is shared by all failing entries of that
        /// load.
        /// </summary>
        DiffuseMaterial CreateGlamourMaterial() {
            DiffuseMaterial material = new DiffuseMaterial(new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Magenta));
            System.Windows.Media.SolidColorBrush brush = (System.Windows.Media.SolidColorBrush)material.Brush;
            System.Windows.Media.Animation.ColorAnimation animation = new System.Windows.Media.Animation.ColorAnimation();
            animation.From = brush.Color;
            animation.To = System.Windows.Media.Colors.Black;
            animation.Duration = new System.Windows.Duration(TimeSpan.FromMilliseconds(500));
            animation.AutoReverse = true;
            animation.RepeatBehavior = System.Windows.Media.Animation.RepeatBehavior.Forever;
            brush.BeginAnimation(System.Windows.Media.SolidColorBrush.ColorProperty, animation);
            return material;
        }
        #endregion

        #region Loaders
        /// <summary>
        /// Replaces both lookups and builds one group per permutation, skipping by the same tests
        /// as the tree. Sections at or past InstancedGeometryIndex, when that is not -1, are always
        /// built fresh and never recorded for sharing. For example, if permutations A and B both
        /// use FacesIndex 7 with three submeshes, A builds three meshes and is recorded, and B gets
        /// three wrappers around A's geometries.
        /// </summary>
        void LoadModelMeshes(bool Force) {
            modelLookup = new Dictionary<RenderModel.Region.Permutation, Model3DGroup>();
            sectionLookup = new Dictionary<int, Model3DGroup>();
            foreach (RenderModel.Region CurrentRegion in renderModel.Regions) {
                foreach (RenderModel.Region.Permutation CurrentPerm in CurrentRegion.Permutations) {
                    if (CurrentPerm.PieceIndex == -1) continue;
                    RenderModel.ModelSection CurrentSection = renderModel.ModelSections[CurrentPerm.PieceIndex];
                    if (CurrentSection.Submeshes.Count == 0) continue;

                    Model3DGroup PermGroup = new Model3DGroup();
                    Model3DGroup SharedGroup;
                    if (CurrentPerm.PieceIndex >= renderModel.InstancedGeometryIndex && renderModel.InstancedGeometryIndex != -1) {
                        foreach (RenderModel.ModelSection.Submesh CurrentSubmesh in CurrentSection.Submeshes)
                            AddMesh(PermGroup, CurrentSection, CurrentSubmesh, Force);
                    } else if (sectionLookup.TryGetValue(CurrentSection.FacesIndex, out SharedGroup)) {
                        // Reuse the geometry already built for this section.
                        for (int i = 0; i < CurrentSection.Submeshes.Count; i++)
                            AddMesh(PermGroup, SharedGroup, CurrentSection, i, Force);
                    } else {
                        foreach (RenderModel.ModelSection.Submesh CurrentSubmesh in CurrentSection.Submeshes)
                            AddMesh(PermGroup, CurrentSection, CurrentSubmesh, Force);
                        // The group registered for sharing is A's own group, so the same group
                        // also sits in modelLookup.
                        sectionLookup.Add(CurrentSection.FacesIndex, PermGroup);
                    }
                    modelLookup.Add(CurrentPerm, PermGroup);
                }
            }
        }

        /// <summary>
        /// Builds one mesh for a submesh from the section's index buffer. Indices are rebased to
        /// their minimum so that only the vertex range from min to max is copied: indices [10, 12,
        /// 11, 13] become [0, 2, 1, 3], and vertices 10 to 13 are copied. An empty triangle list
        /// makes Min throw, which ends in the catch.
        /// </summary>
        void AddMesh(Model3DGroup Group, RenderModel.ModelSection Section, RenderModel.ModelSection.Submesh CurrentSubmesh, bool Force) {
            try {
                MeshGeometry3D model = new MeshGeometry3D();
                List<int> indices = ModelFunctions.GetTriangleList(Section.Indices, CurrentSubmesh.FaceIndex,
                    CurrentSubmesh.FaceCount, renderModel.IndexInfoList[Section.FacesIndex].FaceFormat);
                int min = indices.Min();
                int max = indices.Max();
                for (int i = 0; i < indices.Count; i++)
                    indices[i] = indices[i] - min;

                // Vertices
                Vertex[] vertexarray = new Vertex[max - min + 1];
                // A range past the end of the vertex list makes Array.Copy throw, which also ends
                // in the catch.
                Array.Copy(Section.Vertices.ToArray(), min, vertexarray, 0, max - min + 1);
                foreach (Vertex CurrentVertex in vertexarray) {
                    if (CurrentVertex != null) {
                        VertexValue position, texcoord, normal;
                        CurrentVertex.TryGetValue("position", 0, out position);
                        CurrentVertex.TryGetValue("texcoord", 0, out texcoord);
                        model.Positions.Add(new Point3D(position.Data.X, position.Data.Y, position.Data.Z));
                        // The V coordinate is flipped as 1 - v; the package path does not do this.
                        model.TextureCoordinates.Add(new System.Windows.Point(texcoord.Data.X, 1f - texcoord.Data.Y));
                        if (CurrentVertex.TryGetValue("normal", 0, out normal))
                            model.Normals.Add(new Vector3D(normal.Data.X, normal.Data.Y, normal.Data.Z));
                    }
                }
                // Faces
                foreach (int index in indices)
                    model.TriangleIndices.Add(index);
                // Material
                GeometryModel3D mesh = new GeometryModel3D(model, Materials[CurrentSubmesh.ShaderIndex]);
                // The same group is set on both faces so both sides are textured. A used shader
                // always has a non-null slot, so the lookup never yields null here.
                mesh.BackMaterial = Materials[CurrentSubmesh.ShaderIndex];
                Group.Children.Add(mesh);
            } catch (System.Exception ex) {
                // Without Force the exception goes on and ends the whole load in model's catch.
                if (!Force) throw ex;
                // An empty entry keeps submesh positions aligned for groups shared by position.
                Group.Children.Add(new GeometryModel3D());
            }
        }

        /// <summary>
        /// Wraps the shared geometry at the same submesh position and picks the material from this
        /// section's own submeshes. This relies on the first overload adding exactly one child per
        /// submesh. A missing position or failed cast throws; with Force the exception is swallowed
        /// and no child is added.
        /// </summary>
        void AddMesh(Model3DGroup Group, Model3DGroup SharedGroup, RenderModel.ModelSection Section, int SubmeshIndex, bool Force) {
            try {
                GeometryModel3D mesh = new GeometryModel3D();
                mesh.Geometry = ((GeometryModel3D)SharedGroup.Children[SubmeshIndex]).Geometry;
                MaterialGroup material = Materials[Section.Submeshes[SubmeshIndex].ShaderIndex];
                mesh.BackMaterial = material;
                mesh.Material = material;
                Group.Children.Add(mesh);
            } catch (System.Exception ex) { if (!Force) throw ex; }
        }

        /// <summary>
        /// Builds one group per node with vertices, then gives it a single transform. A node's
        /// Transform.Matrix is deep-cloned before conversion, and the node's world transform is
        /// read from the model.
        /// </summary>
        void LoadPakMeshes(bool Force) {
            pakLookup = new Dictionary<int, Model3DGroup>();
            foreach (PakNode CurrentNode in pakModel.Nodes) {
                if (CurrentNode.Header.VertexCount == 0) continue;

                Model3DGroup NodeGroup = new Model3DGroup();
                foreach (PakNode.Submesh CurrentSubmesh in CurrentNode.Submeshes)
                    AddMesh(NodeGroup, CurrentNode, CurrentSubmesh, Force);

                Matrix3D local = MatrixHelper.ToMatrix3D(ModelFunctions.DeepClone(CurrentNode.Transform.Matrix));
                Matrix3D world = MatrixHelper.ToMatrix3D(pakModel.GetWorldTransform(CurrentNode));
                // A raw coordinate c becomes c / 65535 + 0.5, so 0 maps to 0.5 and 32767.5 maps to
                // 1.0.
                Matrix3D decompress = new Matrix3D(
                    1.0 / 65535, 0, 0, 0,
                    0, 1.0 / 65535, 0, 0,
                    0, 0, 1.0 / 65535, 0,
                    0.5, 0.5, 0.5, 1);
                // Swap the Y and Z axes.
                Matrix3D rotate = new Matrix3D(
                    1, 0, 0, 0,
                    0, 0, 1, 0,
                    0, -1, 0, 0,
                    0, 0, 0, 1);
                Transform3DGroup transform = new Transform3DGroup();
                // WPF multiplies row vectors, so the order is decompress, then local, then world,
                // then rotate. The rotation sends (x, y, z) to (x, -z, y); for example (1, 2, 3)
                // becomes (1, -3, 2).
                transform.Children.Add(new MatrixTransform3D(decompress * local * world * rotate));
                NodeGroup.Transform = transform;
                // The key is the node's index in the full Nodes list, the same value Load_Model
                // and Load_Click look up with IndexOf.
                pakLookup.Add(pakModel.Nodes.IndexOf(CurrentNode), NodeGroup);
            }
        }

        /// <summary>
        /// Builds one mesh per package submesh from triangle lists, scaling the face start and
        /// count by 3. A FaceStart of 2 and a FaceCount of 4 read 12 indices from offset 6. The
        /// vertex array is deep-cloned before the range is copied. With Force a failure is
        /// swallowed and no child is added, since nothing in the package path shares meshes by
        /// position.
        /// </summary>
        void AddMesh(Model3DGroup Group, PakNode CurrentNode, PakNode.Submesh CurrentSubmesh, bool Force) {
            try {
                MeshGeometry3D model = new MeshGeometry3D();
                int[] faces = CurrentNode.IndexBuffer.Indices;
                Vertex[] vertices = CurrentNode.VertexBuffer.Vertices;
                List<int> indices = ModelFunctions.GetTriangleList(faces, CurrentSubmesh.FaceStart * 3, CurrentSubmesh.FaceCount * 3, 3);
                int min = indices.Min();
                int max = indices.Max();
                for (int i = 0; i < indices.Count; i++)
                    indices[i] = indices[i] - min;

                // Vertices
                Vertex[] vertexarray = new Vertex[max - min + 1];
                Array.Copy(ModelFunctions.DeepClone<Vertex[]>(vertices), min, vertexarray, 0, max - min + 1);
                foreach (Vertex CurrentVertex in vertexarray) {
                    if (CurrentVertex != null) {
                        VertexValue position, texcoord, normal;
                        CurrentVertex.TryGetValue("position", 0, out position);
                        CurrentVertex.TryGetValue("texcoord", 0, out texcoord);
                        // Both UV coordinates are multiplied by the node's integer UVScale, or by
                        // 1 when it has none.
                        int uvScale = CurrentNode.UVScale != null ? CurrentNode.UVScale.Scale : 1;
                        model.Positions.Add(new Point3D(position.Data.X, position.Data.Y, position.Data.Z));
                        model.TextureCoordinates.Add(new System.Windows.Point(texcoord.Data.X * uvScale, texcoord.Data.Y * uvScale));
                        if (CurrentVertex.TryGetValue("normal", 0, out normal))
                            model.Normals.Add(new Vector3D(normal.Data.X, normal.Data.Y, normal.Data.Z));
                    }
                }
                // Faces
                foreach (int index in indices)
                    model.TriangleIndices.Add(index);
                // Material
                GeometryModel3D mesh = new GeometryModel3D(model, Materials[CurrentSubmesh.MaterialIndex + 1]);
                mesh.BackMaterial = Materials[CurrentSubmesh.MaterialIndex + 1];
                Group.Children.Add(mesh);
            } catch (System.Exception ex) { if (!Force) throw ex; }
        }
        #endregion

        #region Events
        /// <summary>
        /// Unchecking a root unchecks all its children, and checking a root checks only its first
        /// child. Checking a child checks its parent; unchecking one leaves the parent checked only
        /// while any sibling is still checked. The flag stops the cascade from re-entering, and one
        /// Load_Model follows. For example, with three checked children, unchecking two keeps the
        /// parent checked, and unchecking the third clears it.
        /// </summary>
        void TreeProperty_AfterCheck(object sender, TreeViewEventArgs e) {
            if (suppressCheckEvents) return;
            suppressCheckEvents = true;
            TreeNode node = e.Node;
            if (node.Parent == null) {
                if (!node.Checked) {
                    for (int i = 0; i < node.Nodes.Count; i++)
                        node.Nodes[i].Checked = false;
                } else if (node.Nodes.Count > 0) {
                    node.Nodes[0].Checked = true;
                }
            } else if (node.Checked) {
                node.Parent.Checked = true;
            } else {
                bool anyChecked = false;
                for (int i = 0; i < node.Parent.Nodes.Count; i++) {
                    if (node.Parent.Nodes[i].Checked) {
                        anyChecked = true;
                        break;
                    }
                }
                node.Parent.Checked = anyChecked;
            }
            suppressCheckEvents = false;
            Load_Model();
        }

        /// <summary>
        /// The two menu items show only while a child node is selected.
        /// </summary>
        void TreeProperty_AfterSelect(object sender, TreeViewEventArgs e) {
            bool isChild = TreeProperty.SelectedNode != null && TreeProperty.SelectedNode.Parent != null;
            Toolstripmenuitem_UncheckAll.Visible = isChild;
            Toolstripmenuitem_CheckAll.Visible = isChild;
        }

        /// <summary>
        /// Checks every child in any root whose text equals the selected node's text. Events are
        /// not suppressed, so each change runs TreeProperty_AfterCheck, which checks the parent and
        /// reloads the scene.
        /// </summary>
        void Toolstripmenuitem_CheckAll_Click(object sender, EventArgs e) {
            foreach (TreeNode REG in TreeProperty.Nodes)
                foreach (TreeNode SUB in REG.Nodes)
                    if (SUB.Text == TreeProperty.SelectedNode.Text)
                        SUB.Checked = true;
        }

        /// <summary>
        /// Same text match as above, unchecking instead; each change runs TreeProperty_AfterCheck
        /// separately.
        /// </summary>
        void Toolstripmenuitem_UncheckAll_Click(object sender, EventArgs e) {
            foreach (TreeNode REG in TreeProperty.Nodes)
                foreach (TreeNode SUB in REG.Nodes)
                    if (SUB.Text == TreeProperty.SelectedNode.Text)
                        SUB.Checked = false;
        }

        /// <summary>
        /// Resets the checks to VisibilityList: a child stays checked only if its tag is a
        /// Permutation whose name is listed, and a root only if one of its children is. Every child
        /// of a package tree ends unchecked.
        /// </summary>
        void ButtonInvert_Click(object sender, EventArgs e) {
            suppressCheckEvents = true;
            foreach (TreeNode REG in TreeProperty.Nodes) {
                REG.Checked = false;
                foreach (TreeNode SUB in REG.Nodes) {
                    if (SUB.Tag is RenderModel.Region.Permutation && VisibilityList.Contains((SUB.Tag as RenderModel.Region.Permutation).Name)) {
                        REG.Checked = true;
                        SUB.Checked = true;
                    } else {
                        SUB.Checked = false;
                    }
                }
            }
            suppressCheckEvents = false;
            Load_Model();
        }

        /// <summary>
        /// Checks every node with events suppressed, then rebuilds the scene once.
        /// </summary>
        void ButtonAll_Click(object sender, EventArgs e) {
            suppressCheckEvents = true;
            foreach (TreeNode REG in TreeProperty.Nodes) {
                foreach (TreeNode SUB in REG.Nodes)
                    SUB.Checked = true;
                REG.Checked = true;
            }
            suppressCheckEvents = false;
            Load_Model();
        }

        /// <summary>
        /// Unchecks every node with events suppressed, then rebuilds the scene once.
        /// </summary>
        void ButtonNone_Click(object sender, EventArgs e) {
            suppressCheckEvents = true;
            foreach (TreeNode REG in TreeProperty.Nodes) {
                foreach (TreeNode SUB in REG.Nodes)
                    SUB.Checked = false;
                REG.Checked = false;
            }
            suppressCheckEvents = false;
            Load_Model();
        }

        /// <summary>
        /// Collects the checked children under checked roots: PieceIndex for a cache model, or the
        /// node index for a package model. The branch depends on cache, which model_clear nulls
        /// before each load.
        /// </summary>
        void Load_Click(object sender, EventArgs e) {
            List<int> parts = new List<int>();
            foreach (TreeNode REG in TreeProperty.Nodes) {
                if (REG.Checked) {
                    foreach (TreeNode SUB in REG.Nodes) {
                        if (SUB.Checked) {
                            if (cache != null)
                                parts.Add((SUB.Tag as RenderModel.Region.Permutation).PieceIndex);
                            else
                                parts.Add(pakModel.Nodes.IndexOf(SUB.Tag as PakNode));
                        }
                    }
                }
            }

            SaveFileDialog dialog = new SaveFileDialog();
            // Each enum name gives a filter such as "OBJ Files|*.obj".
            dialog.Filter = string.Join("|", Enum.GetNames(typeof(ModelFormat))
                .Select(name => name + " Files|*." + name.ToLower()).ToArray());
            dialog.FilterIndex = (int)DefaultModelFormat + 1;
            // The name is the text after the last backslash in tag.fk, or all of it when there is
            // none, because LastIndexOf returns -1 and -1 + 1 is 0.
            dialog.FileName = tag != null ? tag.fk.Substring(tag.fk.LastIndexOf("\\") + 1) : pakModel.Name;
            if (dialog.ShowDialog() != DialogResult.OK) return;

            try {
                // This reverses the plus one applied to FilterIndex above.
                ModelFormat format = (ModelFormat)(dialog.FilterIndex - 1);
                if (cache != null) {
                    ModelExtractor.SaveModelParts(dialog.FileName, cache, renderModel, format, parts, false);
                    TagExtracted(this, tag);
                } else {
                    ModelFunctions.WriteModel(dialog.FileName, pak, (IPakModel)pakModel, parts);
                    TagExtracted(this, pakTag);
                }
            } catch (Exception ex) {
                object item;
                // The item reported is the one that belongs to the source that was loaded.
                if (tag == null) item = pakTag;
                else item = tag;
                ErrorExtracting(this, item, ex);
            }
        }

        /// <summary>
        /// Marks children whose text contains the search text (a case-sensitive String.Contains) in
        /// blue with an underline, and sets every other child back to black. Each node gets a new
        /// Font, and the one it replaces is disposed. The two search menu items show only while the
        /// text is not empty.
        /// </summary>
        void TextBox_SearchMarkerName_TextChanged(object sender, EventArgs e) {
            bool searching = TextBox_SearchMarkerName.Text != "";
            Toolstripmenuitem_CheckSelection.Visible = searching;
            Toolstripmenuitem_FollowSelection.Visible = searching;
            foreach (TreeNode REG in TreeProperty.Nodes) {
                foreach (TreeNode SUB in REG.Nodes) {
                    System.Drawing.Font oldFont = SUB.NodeFont;
                    if (SUB.Text.Contains(TextBox_SearchMarkerName.Text) && TextBox_SearchMarkerName.Text != "") {
                        SUB.ForeColor = System.Drawing.Color.Blue;
                        SUB.NodeFont = new System.Drawing.Font(TreeProperty.Font, System.Drawing.FontStyle.Underline);
                    } else {
                        SUB.ForeColor = System.Drawing.Color.Black;
                        SUB.NodeFont = new System.Drawing.Font(TreeProperty.Font, System.Drawing.FontStyle.Regular);
                    }
                    if (oldFont != null) oldFont.Dispose();
                }
            }
        }

        /// <summary>
        /// Checks every matching child and its root and leaves other checks alone, then rebuilds
        /// the scene once.
        /// </summary>
        void Toolstripmenuitem_FollowSelection_Click(object sender, EventArgs e) {
            suppressCheckEvents = true;
            foreach (TreeNode REG in TreeProperty.Nodes) {
                foreach (TreeNode SUB in REG.Nodes) {
                    if (SUB.Text.Contains(TextBox_SearchMarkerName.Text) && TextBox_SearchMarkerName.Text != "") {
                        REG.Checked = true;
                        SUB.Checked = true;
                    }
                }
            }
            suppressCheckEvents = false;
            Load_Model();
        }

        /// <summary>
        /// Unchecks every matching child, leaves the roots as they are, then rebuilds the scene
        /// once.
        /// </summary>
        void Toolstripmenuitem_CheckSelection_Click(object sender, EventArgs e) {
            suppressCheckEvents = true;
            foreach (TreeNode REG in TreeProperty.Nodes) {
                foreach (TreeNode SUB in REG.Nodes) {
                    if (SUB.Text.Contains(TextBox_SearchMarkerName.Text) && TextBox_SearchMarkerName.Text != "")
                        SUB.Checked = false;
                }
            }
            suppressCheckEvents = false;
            Load_Model();
        }
        #endregion
    }
}
