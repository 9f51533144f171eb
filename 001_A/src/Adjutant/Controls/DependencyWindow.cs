using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using TagBlockWindow = A.CB;
using TagField = A.FI;
using Map = A.MB;
using CommentWindow = A.DB;
using TagRefWindow = A.YO;
using StringWindow = A.JG;
using BitmaskWindow = Adjutant.Forms.BitmaskValueControl;
using ValueWindow = A.IG;
using EnumWindow = Adjutant.Forms.EnumValueControl;
using MultiValueWindow = A.ID;
using LayoutChangedHandler = A.BN;
using TagClickedHandler = A.XO;

namespace Adjutant.Controls
{
    /// <summary>
    /// Shows one entry of a repeating block at a time. A struct child nests another
    /// DependencyWindow that reads the same entry.
    /// </summary>
    sealed class DependencyWindow : TagBlockWindow
    {
        private System.ComponentModel.IContainer components;
        private Panel HeaderPanel;
        private ComboBox IndexList;
        private Panel FieldPanel;
        private Label TagName;

        int address, count, offset;
        /// <summary>
        /// listviewupdating stops SelectedIndexChanged from reloading entries while the selection
        /// is being set in code.
        /// </summary>
        bool setting, populated, listviewupdating;
        Map.JB tagItem;

        public event LayoutChangedHandler LayoutChanged;
        public event TagClickedHandler TagClicked;

        /// <summary>HL's names for adding handlers to TagClicked and LayoutChanged (HL knows this window as HD).</summary>
        public void B(TagClickedHandler handler) { TagClicked += handler; }
        public void B(LayoutChangedHandler handler) { LayoutChanged += handler; }

        public DependencyWindow(TagField f, Map m, Map.JB t, bool b)
        {
            InitializeComponent();
            field = f;
            map = m;
            setting = b;
            tagItem = t;
            // A missing Name attribute throws here.
            TagName.Text = field.Node.Attributes["Name"].Value.ToUpper();
            // BlockOffset is the stride between entries. It is tried as decimal and then as hex,
            // so "0x60" becomes 96, while "10" is always decimal.
            try { this.offset = Convert.ToInt32(field.Node.Attributes["BlockOffset"].Value); }
            catch { this.offset = Convert.ToInt32(field.Node.Attributes["BlockOffset"].Value, 16); }
            populated = listviewupdating = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.FieldPanel = new Panel();
            this.HeaderPanel = new Panel();
            this.TagName = new Label();
            this.IndexList = new ComboBox();
            this.HeaderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FieldPanel
            // 
            this.FieldPanel.BackColor = SystemColors.ControlLight;
            this.FieldPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FieldPanel.Location = new Point(8, 32);
            this.FieldPanel.Name = "FieldPanel";
            this.FieldPanel.Size = new Size(645, 31);
            this.FieldPanel.TabIndex = 0;
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = SystemColors.ControlDark;
            this.HeaderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeaderPanel.Controls.Add(this.TagName);
            this.HeaderPanel.Controls.Add(this.IndexList);
            this.HeaderPanel.Dock = DockStyle.Fill;
            this.HeaderPanel.Location = new Point(0, 0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new Size(650, 63);
            this.HeaderPanel.TabIndex = 0;
            // 
            // TagName
            // 
            this.TagName.Font = new System.Drawing.Font("ClickableFont", 9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TagName.Location = new Point(20, 5);
            this.TagName.Padding = new Padding(3, 0, 0, 0);
            this.TagName.Name = "TagName";
            this.TagName.Size = new Size(167, 20);
            this.TagName.TabIndex = 2;
            this.TagName.Text = "Name";
            this.TagName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // IndexList
            // 
            this.IndexList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.IndexList.FormattingEnabled = true;
            this.IndexList.Location = new Point(195, 5);
            this.IndexList.Name = "IndexList";
            this.IndexList.Size = new Size(145, 21);
            this.IndexList.TabIndex = 1;
            this.IndexList.SelectedIndexChanged += new EventHandler(this.IndexList_SelectedIndexChanged);
            // 
            // DependencyWindow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.FieldPanel);
            this.Controls.Add(this.HeaderPanel);
            this.Name = "DependencyWindow";
            this.Size = new Size(650, 63);
            this.EnabledChanged += new EventHandler(this.DependencyWindow_EnabledChanged);
            this.HeaderPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override void A(int baseAddress)
        {
            var reader = map.Reader;
            int fieldOffset;

            try { fieldOffset = Convert.ToInt32(field.Node.Attributes["Offset"].Value); }
            catch { fieldOffset = Convert.ToInt32(field.Node.Attributes["Offset"].Value, 16); }

            // read values
            reader.SeekTo(baseAddress + fieldOffset);
            count = reader.ReadInt32();

            // A count of zero or less collapses the window through EnabledChanged. address keeps
            // its previous value.
            if (count <= 0)
            {
                Enabled = false;
                return;
            }

            address = reader.ReadInt32();
            // A nonzero Magic on the tag item takes priority over the map's offset.
            if (tagItem.Magic != 0)
                address -= tagItem.Magic;
            else
                address -= map.MagicOffset;

            // FillIndexList selects entry 0 with events suppressed. Entry 0 is loaded by
            // CreateControls or by ShowEntry(0) below.
            FillIndexList();

            // Child controls are built only once. Later calls repopulate the existing ones.
            if (!populated)
            {
                CreateControls();
                populated = true;
            }
            else ShowEntry(0);

            // EnabledChanged, and with it the height update, fires only when Enabled actually
            // changes.
            Enabled = true;
        }

        private void UpdateHeight()
        {
            // 34 is the header-only height, the same value used when the window is disabled.
            int height = 34;

            foreach (Control control in FieldPanel.Controls)
            {
                control.Width = control is CommentWindow ? Width - 30 : Width - 15;
                // The extra 10 covers the 5-pixel gaps placed above and below a nested block.
                height += control is DependencyWindow ? control.Height + 10 : control.Height;
            }

            Height = height;
            FieldPanel.Height = height + 5;
        }

        private void FillIndexList()
        {
            listviewupdating = true;
            IndexList.Items.Clear();

            string label;
            // Without a Label attribute the indexer returns null, and the entries are listed as
            // plain numbers.
            try { label = field.Node.Attributes["Label"].Value; }
            catch
            {
                for (int i = 0; i < count; i++)
                    IndexList.Items.Add(i.ToString());

                IndexList.SelectedIndex = 0;
                listviewupdating = false;
                return;
            }

            foreach (XmlNode node in field.Node.ChildNodes)
            {
                if (node.Attributes["Name"].Value == label)
                {
                    string type = node.Name.ToLower();
                    // Any other label type throws out of Populate.
                    if (type != "stringid" && type != "tagref" && type != "string")
                        throw new Exception("Unsupported label field type: " + node.Name + ".");

                    var reader = map.Reader;
                    int labelOffset;

                    try { labelOffset = Convert.ToInt32(node.Attributes["Offset"].Value); }
                    catch { labelOffset = Convert.ToInt32(node.Attributes["Offset"].Value, 16); }

                    for (int i = 0; i < count; i++)
                    {
                        // Example: with offset 0x60 and labelOffset 8, entry 2's label is at
                        // address + 0xC8.
                        reader.SeekTo(address + i * offset + labelOffset);
                        string text = "";

                        switch (type)
                        {
                            case "stringid":
                                text = map.eo.A(reader.ReadInt32());
                                break;
                            case "tagref":
                                reader.Skip(12);
                                text = map.en.A(reader.ReadInt32()).fk;
                                // With no backslash, LastIndexOf returns -1 and the whole path is
                                // kept.
                                text = text.Substring(text.LastIndexOf('\\') + 1);
                                break;
                            case "string":
                                int length = Convert.ToInt32(node.Attributes["Length"].Value);
                                text = reader.ReadString(length);
                                break;
                        }

                        // The list was cleared above, so Items.Count equals i and produces labels
                        // like "2: name".
                        IndexList.Items.Add(IndexList.Items.Count.ToString() + ": " + text);
                    }

                    IndexList.SelectedIndex = 0;
                    listviewupdating = false;
                    return;
                }
            }

            // Reached when no child field has the label's name.
            for (int i = 0; i < count; i++)
                IndexList.Items.Add(i.ToString());

            IndexList.SelectedIndex = 0;
            listviewupdating = false;
        }

        private void CreateControls()
        {
            FieldPanel.Controls.Clear();
            int y = 0;

            foreach (XmlNode node in field.Node.ChildNodes)
            {
                TagField child;
                // Child nodes that TagField rejects get no control.
                try { child = new TagField(node); }
                catch { continue; }

                // Hidden fields are shown only when setting is true.
                if (!child.rw && !setting)
                    continue;

                TagBlockWindow control;
                switch (child.rv)
                {
                    case TagField.ValueType.Comment:
                        control = new CommentWindow(child, map);
                        break;
                    case TagField.ValueType.Struct:
                        var block = new DependencyWindow(child, map, tagItem, setting);
                        block.TagClicked += new TagClickedHandler(this.Child_TagClicked);
                        block.LayoutChanged += new LayoutChangedHandler(this.Child_LayoutChanged);
                        control = block;
                        break;
                    case TagField.ValueType.TagRef:
                        var tagRef = new TagRefWindow(child, map);
                        tagRef.TagClicked += new TagClickedHandler(this.Child_TagClicked);
                        control = tagRef;
                        break;
                    case TagField.ValueType.StringID:
                    case TagField.ValueType.String:
                        control = new StringWindow(child, map);
                        break;
                    case TagField.ValueType.Bitmask8:
                    case TagField.ValueType.Bitmask16:
                    case TagField.ValueType.Bitmask32:
                        control = new BitmaskWindow(child, map);
                        break;
                    case TagField.ValueType.Float32:
                    case TagField.ValueType.Int8:
                    case TagField.ValueType.Int16:
                    case TagField.ValueType.Int32:
                    case TagField.ValueType.UInt16:
                    case TagField.ValueType.UInt32:
                    case TagField.ValueType.RawID:
                    case TagField.ValueType.Undefined:
                        control = new ValueWindow(child, map);
                        break;
                    case TagField.ValueType.Enum8:
                    case TagField.ValueType.Enum16:
                    case TagField.ValueType.Enum32:
                        control = new EnumWindow(child, map);
                        break;
                    case TagField.ValueType.ShortBounds:
                    case TagField.ValueType.RealBounds:
                    case TagField.ValueType.ShortPoint2D:
                    case TagField.ValueType.RealPoint2D:
                    case TagField.ValueType.RealPoint3D:
                    case TagField.ValueType.RealPoint4D:
                    case TagField.ValueType.RealVector2D:
                    case TagField.ValueType.RealVector3D:
                    case TagField.ValueType.RealVector4D:
                    case TagField.ValueType.Colour32RGB:
                    case TagField.ValueType.Colour32ARGB:
                        control = new MultiValueWindow(child, map);
                        break;
                    default:
                        continue;
                }

                // Populating before placement lets y use the control's final height.
                control.A(address);

                // Nested blocks and comments get 5 pixels above and below. Child_LayoutChanged
                // repeats this spacing.
                if (control is DependencyWindow || control is CommentWindow)
                    y += 5;

                control.Location = new Point(5, y);
                y += control.Height;

                if (control is DependencyWindow || control is CommentWindow)
                    y += 5;

                FieldPanel.Controls.Add(control);
            }

            UpdateHeight();
        }

        private void ShowEntry(int index)
        {
            // Each child keeps its own field offset and adds it to the selected entry's start.
            foreach (TagBlockWindow control in FieldPanel.Controls)
                control.A(address + index * offset);
        }

        private void IndexList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!listviewupdating)
                ShowEntry(IndexList.SelectedIndex);
        }

        /// <summary>
        /// Restacks the children after one of them resizes, keeping each child's X position.
        /// </summary>
        private void Child_LayoutChanged()
        {
            int y = 0;

            for (int i = 0; i < FieldPanel.Controls.Count; i++)
            {
                Control control = FieldPanel.Controls[i];

                if (control is DependencyWindow || control is CommentWindow)
                    y += 5;

                control.Location = new Point(control.Location.X, y);
                control.Width = control is CommentWindow ? Width - 30 : Width - 15;
                y += control.Height;

                if (control is DependencyWindow || control is CommentWindow)
                    y += 5;
            }

            UpdateHeight();
            // The event is invoked directly, so a handler must be attached before any child
            // changes layout.
            LayoutChanged();
        }

        private void DependencyWindow_EnabledChanged(object sender, EventArgs e)
        {
            if (!Enabled)
            {
                // The flag keeps SelectedIndex = -1 from calling ShowEntry(-1).
                listviewupdating = true;
                IndexList.SelectedIndex = -1;
                Height = 34;
                listviewupdating = false;
            }
            else UpdateHeight();

            // This also runs from Populate, so LayoutChanged needs a handler by then.
            LayoutChanged();
        }

        private void Child_TagClicked(int index)
        {
            TagClicked(index);
        }
    }
}
