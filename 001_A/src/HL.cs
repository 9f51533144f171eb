/*
 * Shows the fields of one map tag as a vertical stack of editor controls, built from a
 * settings.xml chosen by the map and the tag's class. A locates and parses that file and calls
 * LoadFields, which builds one editor per accepted node and places it. A missing or unreadable
 * file shows a message in the panel instead. Struct and tag-reference editors call back into
 * OpenTag, which runs A again for another tag, struct editors call ArrangeFields to restack the
 * panel, and the checkbox reloads through A.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using HD = Adjutant.Controls.DependencyWindow;
using GF = Adjutant.Forms.BitmaskValueControl;
using FF = Adjutant.Forms.EnumValueControl;

namespace A
{
    public sealed class HL : UserControl
    {
        public HL()
        {
            InitializeComponent();
        }
        MB currentMap;
        MB.JB currentTag;
        XmlElement settingsRoot;
        bool showInvisibles;
        bool ignoreCheckChange;
        string dataFolder;
        System.ComponentModel.IContainer components;
        Panel fieldPanel;
        CheckBox showInvisiblesCheckBox;
        /// <summary>
        /// Stores the map, tag and folder so that OpenTag and the checkbox can later reload with
        /// the same arguments.
        /// </summary>
        public void A(MB map, MB.JB tag, bool showAll, string folder)
        {
            currentMap = map;
            currentTag = tag;
            dataFolder = folder;
            showInvisiblesCheckBox.Visible = true;
            // Setting Checked from code raises CheckedChanged, so the flag stops
            // ShowInvisiblesChanged from running a second, nested load.
            ignoreCheckChange = true;
            showInvisiblesCheckBox.Checked = showInvisibles = showAll;
            ignoreCheckChange = false;
            // The tag's class, without angle brackets, names its folder.
            string tagFolder = currentTag.A().Replace("<", "").Replace(">", "");
            // For example, folder "data", et "m" and class "<abc>" give data\m\abc\settings.xml.
            string settingsPath = Path.Combine(dataFolder, currentMap.et, tagFolder, "settings.xml");
            if (File.Exists(settingsPath))
            {
                try
                {
                    FileStream stream = new FileStream(settingsPath, FileMode.Open);
                    XmlDocument document = new XmlDocument();
                    // With no resolver, the loader fetches no external DTDs or entities that the
                    // file refers to.
                    document.XmlResolver = null;
                    // The finally closes the file even when parsing throws, before the outer catch
                    // shows its message.
                    try { document.Load(stream); } finally { stream.Dispose(); }
                    settingsRoot = document.DocumentElement;
                    // Exceptions thrown while building editors also end up in the catch below and
                    // are reported as invalid XML.
                    LoadFields();
                }
                catch
                {
                    fieldPanel.Controls.Clear();
                    DB message = new DB() { Location = new Point(5, 5) };
                    fieldPanel.Controls.Add(message);
                    message.B("Invalid XML file.\nPath: "
                              + currentMap.et + "\\" + tagFolder + "\\settings.xml", "");
                }
            }
            else
            {
                fieldPanel.Controls.Clear();
                DB message = new DB() { Location = new Point(5, 5) };
                fieldPanel.Controls.Add(message);
                message.B("Could not find file.\nPath: "
                          + currentMap.et + "\\" + tagFolder + "\\settings.xml", "");
            }
        }
        void LoadFields()
        {
            // The controls are copied into an array first because Clear only removes them, and
            // disposing them while enumerating the live collection would change it mid-loop.
            Control[] oldControls = new Control[fieldPanel.Controls.Count];
            fieldPanel.Controls.CopyTo(oldControls, 0);
            fieldPanel.Controls.Clear();
            foreach (Control oldControl in oldControls) oldControl.Dispose();
            int top = 5;
            foreach (XmlNode node in settingsRoot.ChildNodes)
            {
                FI field;
                try
                {
                    // A node that FI cannot parse, such as a comment or unknown element, is
                    // skipped without a message.
                    field = new FI(node);
                }
                catch
                {
                    continue;
                }
                // Fields without the rw flag appear only when invisibles are shown.
                if (field.rw || showInvisibles)
                {
                    // A plain CB stays as the editor when the value type matches none of the cases
                    // below.
                    CB editor = new CB();
                    switch (field.rv)
                    {
                        case FI.ValueType.Comment:
                            editor = new DB(field, currentMap);
                            break;
                        case FI.ValueType.Struct:
                            editor = new HD(field, currentMap, currentTag, showInvisibles);
                            ((HD)editor).B(new XO(this.OpenTag));
                            ((HD)editor).B(new BN(this.ArrangeFields));
                            break;
                        case FI.ValueType.TagRef:
                            editor = new YO(field, currentMap);
                            ((YO)editor).B(new XO(this.OpenTag));
                            break;
                        case FI.ValueType.StringID:
                        case FI.ValueType.String:
                            editor = new JG(field, currentMap);
                            break;
                        case FI.ValueType.Bitmask8:
                        case FI.ValueType.Bitmask16:
                        case FI.ValueType.Bitmask32:
                            editor = new GF(field, currentMap);
                            break;
                        case FI.ValueType.Float32:
                        case FI.ValueType.Int8:
                        case FI.ValueType.Int16:
                        case FI.ValueType.Int32:
                        case FI.ValueType.UInt16:
                        case FI.ValueType.UInt32:
                        case FI.ValueType.RawID:
                        case FI.ValueType.Undefined:
                            editor = new IG(field, currentMap);
                            break;
                        case FI.ValueType.Enum8:
                        case FI.ValueType.Enum16:
                        case FI.ValueType.Enum32:
                            editor = new FF(field, currentMap);
                            break;
                        case FI.ValueType.ShortBounds:
                        case FI.ValueType.RealBounds:
                        case FI.ValueType.ShortPoint2D:
                        case FI.ValueType.RealPoint2D:
                        case FI.ValueType.RealPoint3D:
                        case FI.ValueType.RealPoint4D:
                        case FI.ValueType.RealVector2D:
                        case FI.ValueType.RealVector3D:
                        case FI.ValueType.RealVector4D:
                        case FI.ValueType.Colour32RGB:
                        case FI.ValueType.Colour32ARGB:
                            editor = new ID(field, currentMap);
                            break;
                    }
                    editor.A(currentTag.fm);
                    // Struct and comment editors get 5 pixels above and below. For example, a
                    // 20-pixel DB first is placed at 10 and leaves top at 35, so a following
                    // 25-pixel IG sits at 35 and leaves top at 60.
                    if (editor is HD || editor is DB) top += 5;
                    editor.Location = new Point(5, top);
                    top += editor.Height;
                    if (editor is HD || editor is DB) top += 5;
                    fieldPanel.Controls.Add(editor);
                }
            }
        }
        void ShowInvisiblesChanged(object sender, EventArgs e)
        {
            // Reloads everything through A so the new visibility setting rebuilds the field list.
            if (!ignoreCheckChange) A(currentMap, currentTag, showInvisiblesCheckBox.Checked, dataFolder);
        }
        void ArrangeFields()
        {
            int top;
            if (fieldPanel.Controls.Count > 0)
            {
                // Starting from the first control's current Y keeps the stack at its present
                // vertical position, such as a scroll offset in the auto-scrolling panel.
                top = fieldPanel.Controls[0].Location.Y;
            }
            else
            {
                top = 5;
            }
            for (int i = 0; i < fieldPanel.Controls.Count; i++)
            {
                Control control = fieldPanel.Controls[i];
                // Unlike LoadFields, only HD controls get padding here, and the first one gets
                // none above it, since top already starts at its position.
                if (control is HD && i > 0)
                {
                    top += 5;
                }
                control.Location = new Point(control.Location.X, top);
                top += control.Height;
                if (control is HD)
                {
                    top += 5;
                }
            }
        }
        void OpenTag(int index)
        {
            // Keeps the current visibility setting and data folder and replaces only the tag.
            this.A(currentMap, currentMap.en.A(index), showInvisibles, dataFolder);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The checkbox is added before the docked panel, so it sits in front of it in the
        /// bottom-right corner. It stays hidden until A first runs.
        /// </summary>
        void InitializeComponent()
        {
            this.fieldPanel = new Panel();
            this.showInvisiblesCheckBox = new CheckBox();
            this.SuspendLayout();
            // 
            // fieldPanel
            // 
            this.fieldPanel.AutoScroll = true;
            this.fieldPanel.Dock = DockStyle.Fill;
            this.fieldPanel.Location = new Point(0, 0);
            this.fieldPanel.Name = "fieldPanel";
            this.fieldPanel.Size = new Size(598, 498);
            this.fieldPanel.TabIndex = 0;
            // 
            // showInvisiblesCheckBox
            // 
            this.showInvisiblesCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.showInvisiblesCheckBox.AutoSize = true;
            this.showInvisiblesCheckBox.Location = new Point(481, 478);
            this.showInvisiblesCheckBox.Name = "showInvisiblesCheckBox";
            this.showInvisiblesCheckBox.Size = new Size(99, 17);
            this.showInvisiblesCheckBox.TabIndex = 1;
            this.showInvisiblesCheckBox.Text = "Show Invisibles";
            this.showInvisiblesCheckBox.UseVisualStyleBackColor = true;
            this.showInvisiblesCheckBox.Visible = false;
            this.showInvisiblesCheckBox.CheckedChanged += new EventHandler(this.ShowInvisiblesChanged);
            // 
            // HL
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.showInvisiblesCheckBox);
            this.Controls.Add(this.fieldPanel);
            this.Name = "HL";
            this.Size = new Size(598, 498);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
