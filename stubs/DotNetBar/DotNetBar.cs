/*
 * Stand-in for DevComponents DotNetBar, a commercial Windows Forms control library that no
 * registry here serves. It holds only the types and members that WindowsFormsApp2's Form1 uses,
 * each built on a plain Windows Forms control and doing that control's work; style values that
 * only change the look are kept and not drawn.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    // Form1.Layout.HelmetButtons.cs casts 0 and 9 to these enums where its sibling files name OrangeWithBackground
    // and StyleManagerControlled, so those two members carry those numbers.
    public enum eButtonColor { OrangeWithBackground = 0, Orange, Flat }
    public enum eDotNetBarStyle { Office2007, Office2010, StyleManagerControlled = 9 }
    public enum eCornerType { Square, Rounded }
    public enum eStyleBorderType { Solid }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, BarDockedBorder, PanelBorder, PanelText, ItemText }
    public enum eStyleTextAlignment { Near, Center }
    public enum eBorderType { SingleLine }

    public class Office2007Form : Form { }

    /// <summary>Keeps the application-wide style; the controls here draw one look only.</summary>
    public class StyleManager : Component
    {
        public StyleManager(IContainer container) { container.Add(this); }
    }

    /// <summary>Look of a control's background, border and text; the values are kept.</summary>
    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    public class ColorEx { public eColorSchemePart ColorSchemePart { get; set; } }

    /// <summary>Look of a PanelEx; Border decides whether a frame is drawn.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    public class PopupItemControl : Control
    {
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>A push button: draws its caption in TextColor and raises Click when pressed.</summary>
    public class ButtonX : PopupItemControl
    {
        private ToolTip tip;
        private bool pressed;

        public ButtonX()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw
                | ControlStyles.StandardClick | ControlStyles.Selectable, true);
        }

        public eButtonColor ColorTable { get; set; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }

        public string Tooltip
        {
            get => tip?.GetToolTip(this) ?? "";
            set { if (tip == null) tip = new ToolTip(); tip.SetToolTip(this, value); }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter) OnClick(EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var box = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var back = new SolidBrush(pressed ? ControlPaint.Dark(BackColor) : BackColor))
                e.Graphics.FillRectangle(back, box);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color SingleLineColor { get; set; }
        public string Symbol { get; set; }
    }

    /// <summary>A panel that draws a one-line frame when Style.Border asks for it.</summary>
    public class PanelEx : Panel
    {
        public PanelEx() { SetStyle(ControlStyles.ResizeRedraw, true); }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Style.Border == eBorderType.SingleLine)
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>One tab of a SuperTabControl; its page is AttachedControl.</summary>
    public class SuperTabItem : Component
    {
        private string text = "";
        internal SuperTabControl Owner;

        public Control AttachedControl { get; set; }
        public bool GlobalItem { get; set; }
        public string Name { get; set; }

        public string Text
        {
            get => text;
            set { text = value ?? ""; Owner?.Invalidate(); }
        }
    }

    /// <summary>The page that a SuperTabItem shows.</summary>
    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    /// <summary>
    /// Shows a strip of its tabs at the top and, below it, the page of the selected tab; a click on
    /// a tab selects it. The first tab added is selected.
    /// </summary>
    public class SuperTabControl : Control, ISupportInitialize
    {
        private const int StripHeight = 25;
        private SuperTabItem selected;

        public SuperTabControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            Tabs = new TabCollection(this);
        }

        public Collection<SuperTabItem> Tabs { get; }

        public override Rectangle DisplayRectangle =>
            new Rectangle(0, StripHeight, Width, Math.Max(0, Height - StripHeight));

        public void BeginInit() { }
        public void EndInit() { ShowSelectedPage(); }

        private Control PageOf(SuperTabItem item)
        {
            if (item.AttachedControl != null) return item.AttachedControl;
            foreach (Control c in Controls)
                if (c is SuperTabControlPanel panel && panel.TabItem == item) return panel;
            return null;
        }

        private void Select(SuperTabItem item)
        {
            selected = item;
            ShowSelectedPage();
            Invalidate();
        }

        private void ShowSelectedPage()
        {
            Control page = selected == null ? null : PageOf(selected);
            foreach (Control c in Controls)
                if (c is SuperTabControlPanel) c.Visible = c == page;
            page?.BringToFront();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is SuperTabControlPanel)
            {
                e.Control.Dock = DockStyle.Fill;
                ShowSelectedPage();
            }
        }

        private Rectangle[] TabBounds(Graphics g)
        {
            var bounds = new Rectangle[Tabs.Count];
            int x = 2;
            for (int i = 0; i < Tabs.Count; i++)
            {
                int width = Math.Max(40, TextRenderer.MeasureText(g, Tabs[i].Text, Font).Width + 16);
                bounds[i] = new Rectangle(x, 2, width, StripHeight - 2);
                x += width + 2;
            }
            return bounds;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle[] bounds = TabBounds(e.Graphics);
            for (int i = 0; i < Tabs.Count; i++)
            {
                bool isSelected = Tabs[i] == selected;
                e.Graphics.FillRectangle(isSelected ? SystemBrushes.Window : SystemBrushes.ControlDark, bounds[i]);
                e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, bounds[i]);
                TextRenderer.DrawText(e.Graphics, Tabs[i].Text, Font, bounds[i],
                    isSelected ? SystemColors.ControlText : SystemColors.ControlLightLight,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            using (Graphics g = CreateGraphics())
            {
                Rectangle[] bounds = TabBounds(g);
                for (int i = 0; i < bounds.Length; i++)
                    if (bounds[i].Contains(e.Location)) Select(Tabs[i]);
            }
        }

        private sealed class TabCollection : Collection<SuperTabItem>
        {
            private readonly SuperTabControl owner;
            public TabCollection(SuperTabControl owner) { this.owner = owner; }

            protected override void InsertItem(int index, SuperTabItem item)
            {
                base.InsertItem(index, item);
                item.Owner = owner;
                if (owner.selected == null) owner.Select(item);
                else owner.Invalidate();
            }
        }
    }
}
