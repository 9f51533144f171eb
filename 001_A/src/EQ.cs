/*
 * Shows the contents of a tag from a cache as a browsable tree beside a read-only monospaced text
 * box. A handles template and scene tags: it wraps the tag in an XN or OP model, lists the model's
 * chunks and nests its objects under their parents. B handles other tags: it collapses the tree
 * and writes text read at the tag's offset straight into the box. Selecting a node passes that
 * node's Tag object, with the tag's A value as the offset, to ShowObjectInfo, which picks a report
 * by the object's runtime type. A or B sets the cache, tag and model fields, and the selection
 * handler reads them later, so one of them must run before a node is selected.
 */
using System;

namespace A
{
    using global::A;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Adjutant.Library.S3D;
    using Adjutant.Library.Definitions;

    /// <summary>
    /// Reused across tags: A and B overwrite cache and tag on each call, so the selection handler
    /// always reports against the most recently loaded tag.
    /// </summary>
    public sealed class EQ : UserControl
    {
        /// <summary>
        /// Owns the tagTypeIcons image list, so disposing it in Dispose also releases the icons.
        /// </summary>
        private IContainer components;
        private TreeView objectTreeView;
        private SplitContainer directorySplit;
        private RichTextBox fileDataTextBox;
        /// <summary>
        /// A picks icons by index: 1 for grouping nodes, 2 for chunks, 3 and 4 for objects, and 7
        /// for the root and scene chunks. Index 0 is the tree's default.
        /// </summary>
        private ImageList tagTypeIcons;
        /// <summary>
        /// Set by both A and B; B reads the tag's bytes through its ux reader.
        /// </summary>
        private UJ cache;
        /// <summary>
        /// Its A value is the file offset both in B and when a node is selected. Its vc type
        /// decides what A and B do.
        /// </summary>
        private UJ.SJ tag;
        /// <summary>
        /// Set only by A, to an XN for templates or an OP for scenes; B leaves it untouched.
        /// </summary>
        private UM model;
        public EQ()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Standard disposal pattern: the managed components are released only when disposing is
        /// true, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with layout suspended until the end, so it is computed once: the tree
        /// fills the left split panel and the read-only text box fills the right. The icon strip is
        /// loaded from the control's embedded resources, and the key names only label indexes 0 to
        /// 7. FixedPanel.Panel1 keeps the tree at its 245-pixel width on resize, matching
        /// SplitterDistance 0xf5. A fixed-width font with wrapping off keeps the column dumps and
        /// hex values aligned.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EQ));
            this.objectTreeView = new TreeView();
            this.tagTypeIcons = new ImageList(this.components);
            this.directorySplit = new SplitContainer();
            this.fileDataTextBox = new RichTextBox();
            ((ISupportInitialize)this.directorySplit).BeginInit();
            this.directorySplit.Panel1.SuspendLayout();
            this.directorySplit.Panel2.SuspendLayout();
            this.directorySplit.SuspendLayout();
            base.SuspendLayout();
            this.objectTreeView.Dock = DockStyle.Fill;
            this.objectTreeView.HideSelection = false;
            this.objectTreeView.HotTracking = true;
            this.objectTreeView.ImageIndex = 0;
            this.objectTreeView.ImageList = this.tagTypeIcons;
            this.objectTreeView.Location = new Point(0, 0);
            this.objectTreeView.Name = "ObjectTreeView";
            this.objectTreeView.SelectedImageIndex = 0;
            this.objectTreeView.Size = new Size(245, 0x213);
            this.objectTreeView.TabIndex = 0;
            this.objectTreeView.AfterSelect += new TreeViewEventHandler(this.ObjectTreeView_AfterSelect);
            this.tagTypeIcons.ImageStream = (ImageListStreamer)resources.GetObject("tagTypeIcons.ImageStream");
            this.tagTypeIcons.TransparentColor = Color.Transparent;
            this.tagTypeIcons.Images.SetKeyName(0, "fold");
            this.tagTypeIcons.Images.SetKeyName(1, "sadface");
            this.tagTypeIcons.Images.SetKeyName(2, "git");
            this.tagTypeIcons.Images.SetKeyName(3, "biped");
            this.tagTypeIcons.Images.SetKeyName(4, "crate");
            this.tagTypeIcons.Images.SetKeyName(5, "vehicle");
            this.tagTypeIcons.Images.SetKeyName(6, "weapon");
            this.tagTypeIcons.Images.SetKeyName(7, "scene");
            this.directorySplit.Dock = DockStyle.Fill;
            this.directorySplit.FixedPanel = FixedPanel.Panel1;
            this.directorySplit.Location = new Point(0, 0);
            this.directorySplit.Name = "DirectorySplit";
            this.directorySplit.Panel1.Controls.Add(this.objectTreeView);
            this.directorySplit.Panel2.Controls.Add(this.fileDataTextBox);
            this.directorySplit.Size = new Size(0x2f9, 0x213);
            this.directorySplit.SplitterDistance = 0xf5;
            this.directorySplit.TabIndex = 1;
            this.fileDataTextBox.Dock = DockStyle.Fill;
            this.fileDataTextBox.Font = new System.Drawing.Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.fileDataTextBox.Location = new Point(0, 0);
            this.fileDataTextBox.Name = "FileDataTextBox";
            this.fileDataTextBox.ReadOnly = true;
            this.fileDataTextBox.Size = new Size(0x200, 0x213);
            this.fileDataTextBox.TabIndex = 0;
            this.fileDataTextBox.Text = "";
            this.fileDataTextBox.WordWrap = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.directorySplit);
            base.Name = "ObjectLookup";
            base.Size = new Size(0x2f9, 0x213);
            this.directorySplit.Panel1.ResumeLayout(false);
            this.directorySplit.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.directorySplit).EndInit();
            this.directorySplit.ResumeLayout(false);
            base.ResumeLayout(false);
        }
        /// <summary>
        /// Builds the tree for a tag, handling only Templates and Scene tags. The root holds a
        /// Chunks group, then a scene-chunk group for scenes, then the objects nested by parent
        /// index. It ends by selecting the root, which fires AfterSelect and shows the model
        /// summary.
        /// </summary>
        public void A(UJ a, UJ.SJ b)
        {
            this.cache = a;
            this.tag = b;
            // Stored once because scene trees keep only objects with an object icon and are
            // expanded only at the root.
            bool flag = this.tag.vc == TagType.Scene;
            switch (this.tag.vc)
            {
                case TagType.Templates:
                    this.model = new XN(a, this.tag, false);
                    break;

                case TagType.Scene:
                    this.model = new OP(a, this.tag, false);
                    break;

                // Any other tag type returns here before the tree and text are cleared. The old
                // view stays on screen, while cache and tag already hold the new arguments.
                default:
                    return;
            }
            this.objectTreeView.Nodes.Clear();
            this.fileDataTextBox.Clear();
            // Reopens the tree panel in case an earlier B call collapsed it.
            this.directorySplit.Panel1Collapsed = false;
            // The root's Tag is the model itself, so selecting the root reaches the XN or OP
            // branch of ShowObjectInfo.
            TreeNode root = new TreeNode(this.model.xt) {
                Tag = this.model,
                ImageIndex = 7,
                SelectedImageIndex = 7
            };
            TreeNode chunksNode = new TreeNode("Chunks") {
                ImageIndex = 1,
                SelectedImageIndex = 1
            };
            int num = 0;
            foreach (PL chunk in this.model.xu)
            {
                // The label is "z", the running chunk number in hex, two spaces and the chunk's A.
                // The post-increment starts numbering at z0, so the eleventh chunk (num 10) reads
                // "zA  " followed by its A.
                TreeNode chunkNode = new TreeNode("z" + num++.ToString("X") + "  " + chunk.A) {
                    ImageIndex = 2,
                    SelectedImageIndex = 2,
                    Tag = chunk
                };
                chunksNode.Nodes.Add(chunkNode);
            }
            root.Nodes.Add(chunksNode);
            // The cast to OP below holds only because the Scene case above created an OP.
            if (this.tag.vc == TagType.Scene)
            {
                TreeNode sceneChunksNode = new TreeNode("Ascene-specific chunks") {
                    ImageIndex = 1,
                    SelectedImageIndex = 1
                };
                num = 0;
                foreach (OL sceneChunk in ((OP) this.model).aee)
                {
                    // Scene chunks are labelled by number only; their text appears when one is
                    // selected, through the OL branch.
                    TreeNode sceneChunkNode = new TreeNode("z" + num++.ToString("X") + "  ") {
                        ImageIndex = 7,
                        SelectedImageIndex = 7,
                        Tag = sceneChunk
                    };
                    sceneChunksNode.Nodes.Add(sceneChunkNode);
                }
                root.Nodes.Add(sceneChunksNode);
            }
            // collection gathers the nodes that end up directly under the root. dictionary maps
            // each kept object's xz.xe to its node for the parent lookup.
            List<TreeNode> collection = new List<TreeNode>();
            Dictionary<int, TreeNode> dictionary = new Dictionary<int, TreeNode>();
            foreach (XM obj in this.model.xv)
            {
                // Labels show xz.xe in hex, so an object with xe 26 reads "z1A  " followed by its
                // xz.A. The same xe is the dictionary key.
                TreeNode objectNode = new TreeNode("z" + obj.xz.xe.ToString("X") + "  " + obj.xz.A) {
                    Tag = obj
                };
                // Objects with a positive geometry count or a submesh list get icon 3.
                if ((obj.xz.F > 0) || (obj.yo != null))
                {
                    objectNode.SelectedImageIndex = objectNode.ImageIndex = 3;
                }
                // Icon 4 replaces 3 when there is a submesh list but a zero geometry count, or
                // when yq is set.
                if (((obj.xz.F == 0) && (obj.yo != null)) || obj.yq)
                {
                    objectNode.SelectedImageIndex = objectNode.ImageIndex = 4;
                }
                // For scenes, only objects assigned icon 3 or 4 pass, because no other object was
                // given an ImageIndex above zero. For templates every object is kept. Add throws
                // if two kept objects share an xe.
                if ((objectNode.ImageIndex > 0) || !flag)
                {
                    dictionary.Add(obj.xz.xe, objectNode);
                }
            }
            // Second pass, run after every node exists, so a parent listed after its child is
            // still found.
            foreach (KeyValuePair<int, TreeNode> pair in dictionary)
            {
                XM item = (XM) pair.Value.Tag;
                // A ya override, when present, replaces C as the parent's xe.
                int index = (item.ya != null) ? item.ya.A : item.C;
                TreeNode parent;
                if (index == -1)
                {
                    collection.Add(pair.Value);
                }
                else if (dictionary.TryGetValue(index, out parent))
                {
                    parent.Nodes.Add(pair.Value);
                }
                else
                {
                    // A parent that is absent, or was dropped by the scene filter, puts the child
                    // at the top level instead of losing it.
                    collection.Add(pair.Value);
                }
            }
            root.Nodes.AddRange(collection.ToArray());
            this.objectTreeView.Nodes.Add(root);
            root.Expand();
            // For templates, each direct child of the root is also expanded, showing the chunk
            // list and the first level under each top-level object.
            if (!flag)
            {
                foreach (TreeNode child in root.Nodes)
                {
                    child.Expand();
                }
            }
            this.objectTreeView.SelectedNode = root;
        }

        /// <summary>
        /// Shows a non-model tag as text with the tree hidden. It seeks the cache reader to the
        /// tag's A offset, then decodes by tag type.
        /// </summary>
        public void B(UJ a, UJ.SJ b)
        {
            this.cache = a;
            this.tag = b;
            TO reader = this.cache.ux;
            int offset = this.tag.A;
            // The reads below start from this position, so the seek must come first.
            reader.A((long) offset);
            this.fileDataTextBox.Clear();
            this.directorySplit.Panel1Collapsed = true;
            // The None/AnimStream and Strings branches assign Text rather than append, so they
            // replace this line. Only the unknown-type branch keeps it.
            this.fileDataTextBox.Text = this.fileDataTextBox.Text + "Loading " + offset.ToString() + "\r\n";
            switch (this.tag.vc)
            {
                case TagType.None:
                case TagType.AnimStream:
                    // Reads a 32-bit value at the offset and passes it, with true, to the reader's
                    // A; the returned string becomes the whole text.
                    this.fileDataTextBox.Text = reader.A(reader.ReadInt32(), true);
                    break;

                case TagType.Strings:
                    // Reads b.B bytes from the offset and decodes them as UTF-8; b is the same
                    // object as this.tag.
                    this.fileDataTextBox.Text = Encoding.UTF8.GetString(reader.ReadBytes(b.B));
                    break;

                default:
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + "ERROR: Unknown file type\r\n";
                    break;
            }
        }

        /// <summary>
        /// The box is cleared first, so a node whose Tag matches none of the four types leaves it
        /// empty. This includes the grouping nodes, which have no Tag.
        /// </summary>
        private void ShowObjectInfo(object item, int offset)
        {
            this.fileDataTextBox.Clear();
            if (item is XN)
            {
                XN template = (XN) item;
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Tag ID: {0}\r\n", template.xt);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Chunks count: {0}\r\n", template.xu.Count);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Objects count: {0}\r\n", template.xv.Count);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Structs count: {0}\r\n", template.xw.Count);
                // A null OptionalTrailer prints scene type 0.
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Scene type: {0}\r\n", (template.OptionalTrailer == null) ? 0 : template.OptionalTrailer.A);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "\r\n";
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "Bounding box:\r\n";
                // The first triple takes the ack value of acj, B and C, and the second takes their
                // acl value.
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Bounds: ({0}, {1}, {2}) to ({3}, {4}, {5})\r\n", new object[] {
                    template.xx.acj.ack, template.xx.B.ack, template.xx.C.ack,
                    template.xx.acj.acl, template.xx.B.acl, template.xx.C.acl
                });
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "\r\n";
            }
            else if (item is OP)
            {
                OP scene = (OP) item;
                // The offset passed in, the tag's A, is printed under the label "Index in map".
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Index in map: {0}\r\n", offset);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Tag ID: {0}\r\n", scene.xt);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Chunks count: {0}\r\n", scene.xu.Count);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Objects count: {0}\r\n", scene.xv.Count);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "\r\n";
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "Object ID: " + ((ML) scene.adz).A + "\r\n";
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Object ID (low): {0}, {1}, {2}\r\n", scene.adz.A, scene.adz.B, scene.adz.C);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "**SCENARIO BLOCK INFORMATION**\r\n";
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Bounds: ({0}, {1}, {2}) to ({3}, {4}, {5})\r\n", new object[] {
                    scene.adz.xq.acj.ack, scene.adz.xq.B.ack, scene.adz.xq.C.ack,
                    scene.adz.xq.acj.acl, scene.adz.xq.B.acl, scene.adz.xq.C.acl
                });
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "\r\n";
                // xr.A is called with 3 and "X", and its result is printed as returned.
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Offset: {0}\r\n", scene.adz.xr.A(3, "X"));
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "\r\n";
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "**SCENARIO BLOCK VERTEX BUFFER**\r\n";
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Vertex Count: {0}\r\n", scene.aea.A);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Offset: {0}\r\n", scene.aea.D);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "\r\n";
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "**SCENARIO BLOCK STRUCT REFERENCE LIST**\r\n";
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Count: {0}\r\n", scene.aeb.A);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Offset: {0}, {1}, {2}\r\n", scene.aeb.B, scene.aeb.C, scene.aeb.D);
            }
            else if (item is OL)
            {
                OL sceneChunk = (OL) item;
                // Literal backslash-r and backslash-n pairs in the text become real
                // carriage-return and line-feed characters.
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + sceneChunk.A.Replace("\\r", "\r").Replace("\\n", "\n");
            }
            else if (item is XM)
            {
                XM obj = (XM) item;
                // Prints D alone and D plus the tag offset; with D 0x40 and offset 0x1000 that
                // gives "64,4160".
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Offset: {0},{1}\r\n", obj.D, obj.D + offset);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Tag ID: {0}\r\n", obj.xz.A);
                // Each pair below is the decimal value followed by ToHex of its first one, two or
                // four bytes in memory order.
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown index 1 (struct index?): {0},{1}\r\n", obj.xz.xe, this.ToHex(obj.xz.xe, 2));
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown index 2 (chunk index?): {0},{1}\r\n", obj.xz.B, this.ToHex(obj.xz.B, 2));
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown index 3 (group pointer): {0},{1}\r\n", obj.xz.C, this.ToHex(obj.xz.C, 1));
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown index 4 (file offset): {0},{1}\r\n", obj.xz.D, this.ToHex(obj.xz.D, 2));
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown index 5 (file size): {0},{1}\r\n", obj.xz.E, this.ToHex(obj.xz.E, 2));
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Geometry count: {0}\r\n", obj.xz.F);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown value 6: {0}\r\n", obj.xz.G);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "\r\n";
                // The unknown-block section, including the ym check, appears only when yl is set.
                if (obj.yl != null)
                {
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + "UNKNOWN BLOCK\r\n";
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Values: {0}, {1}\r\n", obj.yl.A, obj.yl.B);
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Has data: {0}\r\n", !(obj.ym == null));
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + "\r\n";
                }
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "TRANSFORM\r\n";
                // The twelve stored floats fill the first three columns of four rows. The fourth
                // column is filled in as 0, 0, 0, 1 to show a full 4x4 matrix.
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("{0}, {1}, {2}, {3}\r\n{4}, {5}, {6}, {7}\r\n{8}, {9}, {10}, {11}\r\n{12}, {13}, {14}, {15}\r\n", new object[] {
                    obj.yi.A.acm, obj.yi.A.acn, obj.yi.A.C, 0f,
                    obj.yi.A.D, obj.yi.A.E, obj.yi.A.F, 0f,
                    obj.yi.A.G, obj.yi.A.H, obj.yi.A.I, 0f,
                    obj.yi.A.J, obj.yi.A.K, obj.yi.A.L, 1f
                });
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "\r\n";
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown value: {0}\r\n", obj.B);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Submesh count: {0}\r\n", (obj.yo == null) ? 0 : obj.yo.Count);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Parent index: {0},{1}\r\n", obj.C, this.ToHex(obj.C, 2));
                // This is the same ya.A value that A uses instead of C when nesting the node.
                if (obj.ya != null)
                {
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Parent index (override): {0},{1}\r\n", obj.ya.A, this.ToHex(obj.ya.A, 2));
                }
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "\r\n";
                if (obj.yg != null)
                {
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + "Reference ID: " + ((ML) obj.yg).A + "\r\n";
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Bounds: ({0}, {1}, {2}) to ({3}, {4}, {5})\r\n", new object[] {
                        obj.yg.xh.acj.ack, obj.yg.xh.B.ack, obj.yg.xh.C.ack,
                        obj.yg.xh.acj.acl, obj.yg.xh.B.acl, obj.yg.xh.C.acl
                    });
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + "\r\n";
                }
                // Same test as the icon-3 test in A. yb is read here without a null check, so
                // every object passing the test must have yb set.
                if ((obj.xz.F > 0) || (obj.yo != null))
                {
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + "GEOMETRY BLOCK INFO\r\n";
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Offset: {0},{1}\r\n", obj.yb.A, this.ToHex(obj.yb.A, 2));
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unused pointer: {0},{1}\r\n", obj.yb.B, this.ToHex(obj.yb.B, 1));
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown (old offset): {0},{1}\r\n", obj.yb.C, this.ToHex(obj.yb.C, 2));
                    if (obj.ye != null)
                    {
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Triangle count: {0},{1}\r\n", obj.ye.C, this.ToHex(obj.ye.C, 2));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown short: {0},{1}\r\n", obj.ye.D, this.ToHex(obj.ye.D, 1));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown pointer 1: {0},{1}\r\n", obj.ye.E, this.ToHex(obj.ye.E, 1));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown pointer 2: {0},{1}\r\n", obj.ye.F, this.ToHex(obj.ye.F, 1));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Triangle offset: {0},{1}\r\n", obj.ye.G, this.ToHex(obj.ye.G, 1));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown pointer 3: {0},{1}\r\n", obj.ye.H, this.ToHex(obj.ye.H, 1));
                    }
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + "\r\n";
                }
                // Without a submesh list the report stops here, because the vertex buffer and
                // per-submesh sections need yo.
                if (obj.yo == null)
                {
                    return;
                }
                if (obj.yh != null)
                {
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("ARRAY 3E value 0 attribute: {0},{1}\r\n", obj.yh.A, this.ToHex(obj.yh.A, 1));
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("ARRAY 3E value 1 attribute: {0},{1}\r\n", obj.yh.B, this.ToHex(obj.yh.B, 4));
                }
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + "\r\n";
                // As with D above, E is printed plain and then shifted by the tag offset.
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Vertex buffer offset: {0},{1}\r\n", obj.E, obj.E + offset);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Size: {0}\r\n", obj.F);
                this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Total vertex count: {0}\r\n", obj.G);
                foreach (XM.WM submesh in obj.yo)
                {
                    // Ranges are a start and a count: C 30 with D 12 prints "30 to 41 (12)", and a
                    // count of 0 prints an end one below the start.
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Triangles: {0} to {1} ({2})\r\n", submesh.C, (submesh.C + submesh.D) - 1, submesh.D);
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Verticies: {0} to {1} ({2})\r\n", submesh.A, (submesh.A + submesh.B) - 1, submesh.B);
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Chunks count: {0}\r\n", submesh.E);
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Vertex buffer size: {0}\r\n", submesh.F);
                    if (submesh.ys != null)
                    {
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Array 3B value 0 attribute: {0},{1}\r\n", submesh.ys.A, this.ToHex(submesh.ys.A, 2));
                    }
                    if (submesh.yr != null)
                    {
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Array 3C value 0 attribute: {0},{1}\r\n", submesh.yr.A, this.ToHex(submesh.yr.A, 2));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Array 3C value 1 attribute: {0},{1}\r\n", submesh.yr.C, this.ToHex(submesh.yr.C, 1));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Array 3C value 2 attribute: {0},{1}\r\n", submesh.yr.B, this.ToHex(submesh.yr.B, 2));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Array 3C value 3 attribute: {0},{1}\r\n", submesh.yr.D, this.ToHex(submesh.yr.D, 1));
                    }
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown pair: {0}, {1}\r\n", submesh.yt.A, submesh.yt.B);
                    // yu.A is indexed up to 7, so it must hold at least eight values.
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown float array: {0},{1},{2},{3},{4},{5},{6},{7}\r\n", new object[] {
                        submesh.yu.A[0], submesh.yu.A[1], submesh.yu.A[2], submesh.yu.A[3],
                        submesh.yu.A[4], submesh.yu.A[5], submesh.yu.A[6], submesh.yu.A[7]
                    });
                    if (submesh.yv != null)
                    {
                        // Each value is shown twice: ToString("X") gives the number's hex digits
                        // most significant first, and ToHex gives its bytes in memory order. So
                        // 0x1234 with one byte prints "1234 34" on a little-endian machine.
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Float content: {0} {1}\r\n", submesh.yv.A.ToString("X"), this.ToHex(submesh.yv.A, 1));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Vectors content: {0} {1}\r\n", submesh.yv.B.ToString("X"), this.ToHex(submesh.yv.B, 4));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Static vector content: {0} {1}\r\n", submesh.yv.C.ToString("X"), this.ToHex(submesh.yv.C, 1));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Vertex content: {0} {1}\r\n", submesh.yv.D.ToString("X"), this.ToHex(submesh.yv.D, 2));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Binormals content: {0} {1}\r\n", submesh.yv.E.ToString("X"), this.ToHex(submesh.yv.E, 2));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Tangents content: {0} {1}\r\n", submesh.yv.F.ToString("X"), this.ToHex(submesh.yv.F, 2));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Texture Coordinates content: {0} {1}\r\n", submesh.yv.G.ToString("X"), this.ToHex(submesh.yv.G, 4));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Lightmap Texture Coordinates content: {0} {1}\r\n", submesh.yv.H.ToString("X"), this.ToHex(submesh.yv.H, 4));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Obsolete Texture Coordinates content: {0} {1}\r\n", submesh.yv.I.ToString("X"), this.ToHex(submesh.yv.I, 4));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Unknown Static floats content: {0} {1}\r\n", submesh.yv.J.ToString("X"), this.ToHex(submesh.yv.J, 2));
                        this.fileDataTextBox.Text = this.fileDataTextBox.Text + string.Format("Node indices?: {0} {1}\r\n", submesh.yv.K.ToString("X"), this.ToHex(submesh.yv.K, 2));
                    }
                    this.fileDataTextBox.Text = this.fileDataTextBox.Text + "\r\n";
                }
            }
        }

        /// <summary>
        /// Returns hex for the value's first byteCount bytes in the order BitConverter lays them
        /// out, which follows the machine's byte order. On a little-endian machine, 0x1234 with
        /// byteCount 2 gives "3412", and -1 with 2 gives "FFFF". byteCount must be 1 to 4: the
        /// dash-free string has eight characters, and Substring throws past that.
        /// </summary>
        private string ToHex(int value, int byteCount)
        {
            byte[] buffer = BitConverter.GetBytes(value);
            return BitConverter.ToString(buffer, 0).Replace("-", string.Empty).Substring(0, byteCount * 2);
        }

        /// <summary>
        /// Also fires when A sets SelectedNode to the root. It reads SelectedNode rather than
        /// e.Node, and takes the offset from the tag of the last A or B call.
        /// </summary>
        private void ObjectTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.ShowObjectInfo(this.objectTreeView.SelectedNode.Tag, this.tag.A);
        }
    }
}
