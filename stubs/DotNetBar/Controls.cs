/*
 * Stand-in for DevComponents DotNetBar (see DotNetBar.cs): the controls of its Controls namespace
 * that Form1 uses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>An on/off switch: a click flips Value and raises ValueChanged.</summary>
    public class SwitchButton : Control
    {
        private bool value;

        public SwitchButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw
                | ControlStyles.StandardClick | ControlStyles.Selectable, true);
        }

        public event EventHandler ValueChanged;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color OffBackColor { get; set; } = Color.Red;
        public Color OffTextColor { get; set; } = Color.Black;
        public Color OnBackColor { get; set; } = Color.Green;
        public Color OnTextColor { get; set; } = Color.Black;
        public Color SwitchBackColor { get; set; } = SystemColors.HotTrack;
        public eDotNetBarStyle Style { get; set; }

        public bool Value
        {
            get => value;
            set
            {
                if (this.value == value) return;
                this.value = value;
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Value = !Value;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Space) Value = !Value;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int half = Width / 2;
            var text = new Rectangle(value ? 0 : half, 0, Width - half, Height);
            var knob = new Rectangle(value ? Width - half : 0, 0, half, Height);
            using (var back = new SolidBrush(value ? OnBackColor : OffBackColor))
                e.Graphics.FillRectangle(back, ClientRectangle);
            using (var knobBrush = new SolidBrush(SwitchBackColor))
                e.Graphics.FillRectangle(knobBrush, knob);
            e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, value ? "ON" : "OFF", Font, text, value ? OnTextColor : OffTextColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A combo box whose text and items stay readable whatever ForeColor it is given.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public Color WatermarkColor { get; set; }

        public override Color ForeColor
        {
            get
            {
                Color fore = base.ForeColor;
                if (Math.Abs(fore.GetBrightness() - BackColor.GetBrightness()) >= 0.4f) return fore;
                return BackColor.GetBrightness() > 0.5f ? Color.Black : Color.White;
            }
            set => base.ForeColor = value;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds,
                    (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// A framed panel with its Text as a caption bar; the controls added to it are laid out below
    /// the caption.
    /// </summary>
    public class GroupPanel : Panel
    {
        private const int CaptionHeight = 18;
        private readonly Panel content = new Panel { Dock = DockStyle.Fill };

        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            ((Contents)Controls).AddOwn(content);
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        public override Rectangle DisplayRectangle =>
            new Rectangle(1, CaptionHeight, Math.Max(0, Width - 2), Math.Max(0, Height - CaptionHeight - 1));

        protected override ControlCollection CreateControlsInstance() => new Contents(this);

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, 0, 0, Width, CaptionHeight);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, 0, Width, CaptionHeight), SystemColors.ControlLightLight,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, 0, 0, Width - 1, Height - 1);
        }

        private sealed class Contents : ControlCollection
        {
            private readonly GroupPanel owner;
            public Contents(GroupPanel owner) : base(owner) { this.owner = owner; }
            public void AddOwn(Control control) { base.Add(control); }
            public override void Add(Control value) { owner.content.Controls.Add(value); }
        }
    }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }
    }

    public class TextBoxX : TextBox { }

    public class Slider : TrackBar { }

    public class RichTextBoxEx : RichTextBox { }

    /// <summary>A horizontal line across the middle of the control.</summary>
    public class Line : Control
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            using (var pen = new Pen(ForeColor))
                e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
        }
    }
}

namespace DevComponents.Editors
{
    /// <summary>An entry of a ComboBoxEx; it shows as its Text.</summary>
    public class ComboItem
    {
        private string text = "";
        public string Text { get => text; set => text = value ?? ""; }
        public override string ToString() => text;
    }
}
