/*
 * Positions, styles and hooks up click handlers for the buttons, checkboxes and colour lists on
 * several tab panels.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using Infinity.Properties;
using System.Media;

namespace WindowsFormsApp2
{
    public partial class Form1 : Office2007Form
    {
        /// <summary>
        /// Every control referenced here must already be constructed, or the first property
        /// assignment throws.
        /// </summary>
        private void InitializeComponentPart13()
        {
            this.buttonX221.Location = new System.Drawing.Point(197, 85);
            this.buttonX221.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX221.Name = "buttonX221";
            this.buttonX221.Size = new System.Drawing.Size(56, 19);
            this.buttonX221.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX221.TabIndex = 384;
            this.buttonX221.Text = "AIR ASSAULT";
            this.buttonX221.TextColor = System.Drawing.Color.Black;
            this.buttonX221.Click += new System.EventHandler(this.buttonX221_Click);
            // buttonX222
            this.buttonX222.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX222.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX222.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX222.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX222.Location = new System.Drawing.Point(686, 85);
            this.buttonX222.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX222.Name = "buttonX222";
            this.buttonX222.Size = new System.Drawing.Size(56, 19);
            this.buttonX222.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX222.TabIndex = 392;
            this.buttonX222.Text = "EVA UA";
            this.buttonX222.TextColor = System.Drawing.Color.Black;
            this.buttonX222.Click += new System.EventHandler(this.buttonX222_Click);
            // buttonX223
            this.buttonX223.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX223.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX223.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX223.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX223.Location = new System.Drawing.Point(259, 85);
            this.buttonX223.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX223.Name = "buttonX223";
            this.buttonX223.Size = new System.Drawing.Size(56, 19);
            this.buttonX223.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX223.TabIndex = 385;
            this.buttonX223.Text = "AIR UA";
            this.buttonX223.TextColor = System.Drawing.Color.Black;
            this.buttonX223.Click += new System.EventHandler(this.buttonX223_Click);
            // buttonX224
            this.buttonX224.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX224.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX224.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX224.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX224.Location = new System.Drawing.Point(624, 85);
            this.buttonX224.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX224.Name = "buttonX224";
            this.buttonX224.Size = new System.Drawing.Size(56, 19);
            this.buttonX224.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX224.TabIndex = 391;
            this.buttonX224.Text = "EVA CNM";
            this.buttonX224.TextColor = System.Drawing.Color.Black;
            this.buttonX224.Click += new System.EventHandler(this.buttonX224_Click);
            // buttonX225
            this.buttonX225.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX225.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX225.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX225.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX225.Location = new System.Drawing.Point(318, 85);
            this.buttonX225.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX225.Name = "buttonX225";
            this.buttonX225.Size = new System.Drawing.Size(56, 19);
            this.buttonX225.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX225.TabIndex = 386;
            this.buttonX225.Text = "AIR FC-I";
            this.buttonX225.TextColor = System.Drawing.Color.Black;
            this.buttonX225.Click += new System.EventHandler(this.buttonX225_Click);
            // buttonX226
            this.buttonX226.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX226.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX226.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX226.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX226.Location = new System.Drawing.Point(562, 85);
            this.buttonX226.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX226.Name = "buttonX226";
            this.buttonX226.Size = new System.Drawing.Size(56, 19);
            this.buttonX226.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX226.TabIndex = 390;
            this.buttonX226.Text = "EVA";
            this.buttonX226.TextColor = System.Drawing.Color.Black;
            this.buttonX226.Click += new System.EventHandler(this.buttonX226_Click);
            // buttonX227
            this.buttonX227.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX227.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX227.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX227.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX227.Location = new System.Drawing.Point(379, 85);
            this.buttonX227.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX227.Name = "buttonX227";
            this.buttonX227.Size = new System.Drawing.Size(56, 19);
            this.buttonX227.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX227.TabIndex = 387;
            this.buttonX227.Text = "SCOUT";
            this.buttonX227.TextColor = System.Drawing.Color.Black;
            this.buttonX227.Click += new System.EventHandler(this.buttonX227_Click);
            // buttonX228
            this.buttonX228.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX228.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX228.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX228.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX228.Location = new System.Drawing.Point(501, 85);
            this.buttonX228.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX228.Name = "buttonX228";
            this.buttonX228.Size = new System.Drawing.Size(56, 19);
            this.buttonX228.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX228.TabIndex = 389;
            this.buttonX228.Text = "SCOUT CNM";
            this.buttonX228.TextColor = System.Drawing.Color.Black;
            this.buttonX228.Click += new System.EventHandler(this.buttonX228_Click);
            // buttonX229
            this.buttonX229.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX229.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX229.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX229.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX229.Location = new System.Drawing.Point(440, 85);
            this.buttonX229.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX229.Name = "buttonX229";
            this.buttonX229.Size = new System.Drawing.Size(56, 19);
            this.buttonX229.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX229.TabIndex = 388;
            this.buttonX229.Text = "SCOUT HU";
            this.buttonX229.TextColor = System.Drawing.Color.Black;
            this.buttonX229.Click += new System.EventHandler(this.buttonX229_Click);
            // superTabItem15
            this.superTabItem15.AttachedControl = this.superTabControlPanel15;
            this.superTabItem15.GlobalItem = false;
            this.superTabItem15.Name = "superTabItem15";
            this.superTabItem15.Text = "Helmet";
            // superTabControlPanel23
            this.superTabControlPanel23.Controls.Add(this.buttonX263);
            this.superTabControlPanel23.Controls.Add(this.checkBoxX9);
            this.superTabControlPanel23.Controls.Add(this.checkBoxX8);
            this.superTabControlPanel23.Controls.Add(this.checkBoxX5);
            this.superTabControlPanel23.Controls.Add(this.comboBoxEx6);
            this.superTabControlPanel23.Controls.Add(this.comboBoxEx7);
            this.superTabControlPanel23.Controls.Add(this.buttonX21);
            this.superTabControlPanel23.Controls.Add(this.checkBoxX7);
            this.superTabControlPanel23.Controls.Add(this.checkBoxX6);
            this.superTabControlPanel23.Controls.Add(this.checkBoxX16);
            this.superTabControlPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel23.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel23.Name = "superTabControlPanel23";
            this.superTabControlPanel23.Size = new System.Drawing.Size(909, 355);
            this.superTabControlPanel23.TabIndex = 0;
            this.superTabControlPanel23.TabItem = this.superTabItem23;
            // buttonX263
            this.buttonX263.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX263.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX263.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX263.Location = new System.Drawing.Point(580, 40);
            this.buttonX263.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX263.Name = "buttonX263";
            this.buttonX263.Size = new System.Drawing.Size(114, 41);
            this.buttonX263.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX263.TabIndex = 289;
            this.buttonX263.Text = "All player Ultra white";
            this.buttonX263.TextColor = System.Drawing.Color.Black;
            this.buttonX263.Tooltip = "Sets Ultra White on all 4 profiles (if signed in)";
            this.buttonX263.Click += new System.EventHandler(this.buttonX263_Click);
            // checkBoxX9
            this.checkBoxX9.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX9.Location = new System.Drawing.Point(352, 121);
            this.checkBoxX9.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxX9.Name = "checkBoxX9";
            this.checkBoxX9.Size = new System.Drawing.Size(194, 19);
            this.checkBoxX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX9.TabIndex = 288;
            this.checkBoxX9.Text = "Blinking Ultra White Emblem";
            this.checkBoxX9.TextColor = System.Drawing.Color.Black;
            this.checkBoxX9.CheckedChanged += new System.EventHandler(this.checkBoxX9_CheckedChanged);
            // checkBoxX8
            this.checkBoxX8.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX8.Location = new System.Drawing.Point(352, 98);
            this.checkBoxX8.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxX8.Name = "checkBoxX8";
            this.checkBoxX8.Size = new System.Drawing.Size(184, 19);
            this.checkBoxX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX8.TabIndex = 287;
            this.checkBoxX8.Text = "Blinking Ultra White Armor";
            this.checkBoxX8.TextColor = System.Drawing.Color.Black;
            this.checkBoxX8.CheckedChanged += new System.EventHandler(this.checkBoxX8_CheckedChanged);
            // checkBoxX5
            this.checkBoxX5.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX5.Location = new System.Drawing.Point(270, 151);
            this.checkBoxX5.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Size = new System.Drawing.Size(91, 19);
            this.checkBoxX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX5.TabIndex = 281;
            this.checkBoxX5.Text = "Loop all";
            this.checkBoxX5.TextColor = System.Drawing.Color.Black;
            this.checkBoxX5.CheckedChanged += new System.EventHandler(this.checkBoxX5_CheckedChanged);
            // comboBoxEx6
            this.comboBoxEx6.DisplayMember = "Text";
            this.comboBoxEx6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx6.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx6.FormattingEnabled = true;
            this.comboBoxEx6.ItemHeight = 21;
            this.comboBoxEx6.Items.AddRange(new object[] {
            this.comboItem36,
            this.comboItem37,
            this.comboItem38,
            this.comboItem39,
            this.comboItem40,
            this.comboItem41,
            this.comboItem42,
            this.comboItem43,
            this.comboItem44,
            this.comboItem45,
            this.comboItem46,
            this.comboItem47,
            this.comboItem48,
            this.comboItem49,
            this.comboItem50,
            this.comboItem51,
            this.comboItem52,
            this.comboItem53,
            this.comboItem54,
            this.comboItem55,
            this.comboItem56,
            this.comboItem57,
            this.comboItem58,
            this.comboItem59,
            this.comboItem60,
            this.comboItem61,
            this.comboItem62,
            this.comboItem63,
            this.comboItem64,
            this.comboItem65,
            this.comboItem66});
            this.comboBoxEx6.Location = new System.Drawing.Point(292, 60);
            this.comboBoxEx6.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEx6.Name = "comboBoxEx6";
            this.comboBoxEx6.Size = new System.Drawing.Size(132, 27);
            this.comboBoxEx6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx6.TabIndex = 285;
            this.comboBoxEx6.Text = "Choose color";
            // comboItem36
            this.comboItem36.Text = "Ultra White";
            // comboItem37
            this.comboItem37.Text = "White";
            // comboItem38
            this.comboItem38.Text = "Steel";
            // comboItem39
            this.comboItem39.Text = "Silver";
            // comboItem40
            this.comboItem40.Text = "Rose";
            // comboItem41
            this.comboItem41.Text = "Rust";
            // comboItem42
            this.comboItem42.Text = "Brick";
            // comboItem43
            this.comboItem43.Text = "Brown";
            // comboItem44
            this.comboItem44.Text = "Tan";
            // comboItem45
            this.comboItem45.Text = "Khaki";
            // comboItem46
            this.comboItem46.Text = "Sage";
            // comboItem47
            this.comboItem47.Text = "Olive";
            // comboItem48
            this.comboItem48.Text = "Drab";
            // comboItem49
            this.comboItem49.Text = "Forest";
            // comboItem50
            this.comboItem50.Text = "Green";
            // comboItem51
            this.comboItem51.Text = "Sea Foam";
            // comboItem52
            this.comboItem52.Text = "Teal";
            // comboItem53
            this.comboItem53.Text = "Aqua";
            // comboItem54
            this.comboItem54.Text = "Cyan";
            // comboItem55
            this.comboItem55.Text = "Blue";
            // comboItem56
            this.comboItem56.Text = "Cobalt";
            // comboItem57
            this.comboItem57.Text = "Ice";
            // comboItem58
            this.comboItem58.Text = "Violet";
            // comboItem59
            this.comboItem59.Text = "Orchid";
            // comboItem60
            this.comboItem60.Text = "Lavender";
            // comboItem61
            this.comboItem61.Text = "Maroon";
            // comboItem62
            this.comboItem62.Text = "Coral";
            // comboItem63
            this.comboItem63.Text = "Peach";
            // comboItem64
            this.comboItem64.Text = "Gold";
            // comboItem65
            this.comboItem65.Text = "Yellow";
            // comboItem66
            this.comboItem66.Text = "Pale";
            // comboBoxEx7
            this.comboBoxEx7.DisplayMember = "Text";
            this.comboBoxEx7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx7.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx7.FormattingEnabled = true;
            this.comboBoxEx7.ItemHeight = 21;
            this.comboBoxEx7.Items.AddRange(new object[] {
            this.comboItem67,
            this.comboItem68,
            this.comboItem69,
            this.comboItem70,
            this.comboItem71,
            this.comboItem72});
            this.comboBoxEx7.Location = new System.Drawing.Point(292, 37);
            this.comboBoxEx7.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEx7.Name = "comboBoxEx7";
            this.comboBoxEx7.Size = new System.Drawing.Size(132, 27);
            this.comboBoxEx7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx7.TabIndex = 280;
            this.comboBoxEx7.Text = "Choose sections";
            // comboItem67
            this.comboItem67.Text = "Armor Primary";
            // comboItem68
            this.comboItem68.Text = "Armor Secondary";
            // comboItem69
            this.comboItem69.Text = "Emblem Primary";
            // comboItem70
            this.comboItem70.Text = "Emblem Secondary";
            // comboItem71
            this.comboItem71.Text = "Emblem Toggle";
            // comboItem72
            this.comboItem72.Text = "All";
            // buttonX21
            this.buttonX21.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX21.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX21.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX21.Location = new System.Drawing.Point(450, 40);
            this.buttonX21.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX21.Name = "buttonX21";
            this.buttonX21.Size = new System.Drawing.Size(80, 41);
            this.buttonX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX21.TabIndex = 286;
            this.buttonX21.Text = "Poke";
            this.buttonX21.TextColor = System.Drawing.Color.Black;
            this.buttonX21.Click += new System.EventHandler(this.buttonX21_Click);
            // checkBoxX7
            this.checkBoxX7.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX7.Location = new System.Drawing.Point(270, 175);
            this.checkBoxX7.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxX7.Name = "checkBoxX7";
            this.checkBoxX7.Size = new System.Drawing.Size(102, 19);
            this.checkBoxX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX7.TabIndex = 282;
            this.checkBoxX7.Text = "Loop Armor";
            this.checkBoxX7.TextColor = System.Drawing.Color.Black;
            this.checkBoxX7.CheckedChanged += new System.EventHandler(this.checkBoxX7_CheckedChanged);
            // checkBoxX6
            this.checkBoxX6.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX6.Location = new System.Drawing.Point(270, 198);
            this.checkBoxX6.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxX6.Name = "checkBoxX6";
            this.checkBoxX6.Size = new System.Drawing.Size(103, 19);
            this.checkBoxX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX6.TabIndex = 283;
            this.checkBoxX6.Text = "Loop emblem";
            this.checkBoxX6.TextColor = System.Drawing.Color.Black;
            this.checkBoxX6.CheckedChanged += new System.EventHandler(this.checkBoxX6_CheckedChanged);
            // checkBoxX16
            this.checkBoxX16.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX16.Location = new System.Drawing.Point(270, 222);
            this.checkBoxX16.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxX16.Name = "checkBoxX16";
            this.checkBoxX16.Size = new System.Drawing.Size(276, 19);
            this.checkBoxX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX16.TabIndex = 284;
            this.checkBoxX16.Text = "Loop emblem secondary and background";
            this.checkBoxX16.TextColor = System.Drawing.Color.Black;
            this.checkBoxX16.CheckedChanged += new System.EventHandler(this.checkBoxX16_CheckedChanged);
            // superTabItem23
            this.superTabItem23.AttachedControl = this.superTabControlPanel23;
            this.superTabItem23.GlobalItem = false;
            this.superTabItem23.Name = "superTabItem23";
            this.superTabItem23.Text = "Colors";
            // superTabControlPanel25
            this.superTabControlPanel25.Controls.Add(this.groupPanel47);
            this.superTabControlPanel25.Controls.Add(this.label152);
            this.superTabControlPanel25.Controls.Add(this.groupPanel16);
            this.superTabControlPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel25.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel25.Name = "superTabControlPanel25";
            this.superTabControlPanel25.Size = new System.Drawing.Size(909, 355);
            this.superTabControlPanel25.TabIndex = 0;
            this.superTabControlPanel25.TabItem = this.superTabItem25;
            // groupPanel47
            this.groupPanel47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.groupPanel47.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel47.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel47.Controls.Add(this.buttonX163);
            this.groupPanel47.Controls.Add(this.label360);
            this.groupPanel47.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel47.Location = new System.Drawing.Point(504, 3);
            this.groupPanel47.Name = "groupPanel47";
            this.groupPanel47.Size = new System.Drawing.Size(251, 176);
            this.groupPanel47.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel47.Style.BackColorGradientAngle = 90;
            this.groupPanel47.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel47.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel47.Style.BorderBottomWidth = 1;
            this.groupPanel47.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel47.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel47.Style.BorderLeftWidth = 1;
            this.groupPanel47.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel47.Style.BorderRightWidth = 1;
            this.groupPanel47.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel47.Style.BorderTopWidth = 1;
            this.groupPanel47.Style.CornerDiameter = 4;
            this.groupPanel47.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel47.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel47.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel47.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel47.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel47.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel47.TabIndex = 302;
            this.groupPanel47.Text = "Non-Modders";
            // buttonX163
            this.buttonX163.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX163.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX163.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX163.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX163.Location = new System.Drawing.Point(12, 2);
            this.buttonX163.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX163.Name = "buttonX163";
            this.buttonX163.Size = new System.Drawing.Size(99, 19);
            this.buttonX163.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX163.TabIndex = 294;
            this.buttonX163.Text = "Player A";
            this.buttonX163.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonX163.Click += new System.EventHandler(this.buttonX163_Click_1);
            // label360
            this.label360.AutoSize = true;
            this.label360.BackColor = System.Drawing.Color.Transparent;
            this.label360.Font = new System.Drawing.Font("Impact", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label360.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label360.Location = new System.Drawing.Point(9, 131);
            this.label360.Name = "label360";
            this.label360.Size = new System.Drawing.Size(233, 17);
            this.label360.TabIndex = 292;
            this.label360.Text = "Contact Me If You Want Your Armor Added!";
            // label152
            this.label152.AutoSize = true;
            this.label152.BackColor = System.Drawing.Color.Transparent;
            this.label152.Font = new System.Drawing.Font("Impact", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label152.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label152.Location = new System.Drawing.Point(193, 184);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(423, 19);
            this.label152.TabIndex = 301;
            this.label152.Text = "These Are Other Peoples Armor, Click on One to Try Out Their Armor!";
            // groupPanel16
            this.groupPanel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.groupPanel16.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel16.Controls.Add(this.buttonX303);
            this.groupPanel16.Controls.Add(this.buttonX273);
            this.groupPanel16.Controls.Add(this.buttonX270);
            this.groupPanel16.Controls.Add(this.buttonX295);
            this.groupPanel16.Controls.Add(this.buttonX269);
            this.groupPanel16.Controls.Add(this.buttonX296);
            this.groupPanel16.Controls.Add(this.buttonX268);
            this.groupPanel16.Controls.Add(this.buttonX297);
            this.groupPanel16.Controls.Add(this.buttonX267);
            this.groupPanel16.Controls.Add(this.buttonX298);
            this.groupPanel16.Controls.Add(this.buttonX266);
            this.groupPanel16.Controls.Add(this.buttonX299);
            this.groupPanel16.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel16.Location = new System.Drawing.Point(218, 3);
            this.groupPanel16.Name = "groupPanel16";
            this.groupPanel16.Size = new System.Drawing.Size(251, 176);
            this.groupPanel16.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel16.Style.BackColorGradientAngle = 90;
            this.groupPanel16.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel16.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel16.Style.BorderBottomWidth = 1;
            this.groupPanel16.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel16.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel16.Style.BorderLeftWidth = 1;
            this.groupPanel16.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel16.Style.BorderRightWidth = 1;
            this.groupPanel16.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel16.Style.BorderTopWidth = 1;
            this.groupPanel16.Style.CornerDiameter = 4;
            this.groupPanel16.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel16.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel16.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel16.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel16.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel16.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel16.TabIndex = 300;
            this.groupPanel16.Text = "Modders";
            // buttonX303
            this.buttonX303.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX303.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX303.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX303.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX303.Location = new System.Drawing.Point(135, 127);
            this.buttonX303.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX303.Name = "buttonX303";
            this.buttonX303.Size = new System.Drawing.Size(99, 19);
            this.buttonX303.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX303.TabIndex = 299;
            this.buttonX303.Text = "Player B";
            this.buttonX303.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonX303.Click += new System.EventHandler(this.buttonX303_Click);
            // buttonX273
            this.buttonX273.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX273.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX273.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX273.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX273.Location = new System.Drawing.Point(18, 81);
            this.buttonX273.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX273.Name = "buttonX273";
            this.buttonX273.Size = new System.Drawing.Size(99, 19);
            this.buttonX273.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX273.TabIndex = 288;
            this.buttonX273.Text = "Player C";
            this.buttonX273.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonX273.Click += new System.EventHandler(this.buttonX273_Click);
            // buttonX270
            this.buttonX270.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX270.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX270.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX270.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX270.Location = new System.Drawing.Point(18, 32);
            this.buttonX270.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX270.Name = "buttonX270";
            this.buttonX270.Size = new System.Drawing.Size(99, 19);
            this.buttonX270.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX270.TabIndex = 287;
            this.buttonX270.Text = "Player D";
            this.buttonX270.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonX270.Click += new System.EventHandler(this.buttonX270_Click);
            // buttonX295
            this.buttonX295.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX295.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX295.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX295.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX295.Location = new System.Drawing.Point(136, 102);
            this.buttonX295.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX295.Name = "buttonX295";
            this.buttonX295.Size = new System.Drawing.Size(99, 19);
            this.buttonX295.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX295.TabIndex = 297;
            this.buttonX295.Text = "Player E";
            this.buttonX295.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonX295.Click += new System.EventHandler(this.buttonX295_Click);
            // buttonX269
            this.buttonX269.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX269.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX269.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX269.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX269.Location = new System.Drawing.Point(18, 104);
            this.buttonX269.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX269.Name = "buttonX269";
            this.buttonX269.Size = new System.Drawing.Size(99, 19);
            this.buttonX269.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX269.TabIndex = 289;
            this.buttonX269.Text = "Player F";
            this.buttonX269.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonX269.Click += new System.EventHandler(this.buttonX269_Click);
            // buttonX296
            this.buttonX296.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX296.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX296.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX296.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX296.Location = new System.Drawing.Point(135, 78);
            this.buttonX296.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX296.Name = "buttonX296";
            this.buttonX296.Size = new System.Drawing.Size(99, 19);
            this.buttonX296.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX296.TabIndex = 296;
            this.buttonX296.Text = "Player G";
            this.buttonX296.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonX296.Click += new System.EventHandler(this.buttonX296_Click);
            // buttonX268
            this.buttonX268.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX268.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX268.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX268.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX268.Location = new System.Drawing.Point(18, 127);
            this.buttonX268.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX268.Name = "buttonX268";
            this.buttonX268.Size = new System.Drawing.Size(99, 19);
            this.buttonX268.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX268.TabIndex = 290;
            this.buttonX268.Text = "Player H";
            this.buttonX268.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonX268.Click += new System.EventHandler(this.buttonX268_Click);
            // buttonX297
            this.buttonX297.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX297.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX297.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX297.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX297.Location = new System.Drawing.Point(135, 55);
            this.buttonX297.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX297.Name = "buttonX297";
            this.buttonX297.Size = new System.Drawing.Size(99, 19);
            this.buttonX297.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX297.TabIndex = 295;
            this.buttonX297.Text = "Player I";
            this.buttonX297.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonX297.Click += new System.EventHandler(this.buttonX297_Click);
            // buttonX267
            this.buttonX267.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX267.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX267.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX267.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX267.Location = new System.Drawing.Point(18, 9);
            this.buttonX267.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX267.Name = "buttonX267";
            this.buttonX267.Size = new System.Drawing.Size(98, 19);
            this.buttonX267.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX267.TabIndex = 286;
            this.buttonX267.Text = "Player J";
            this.buttonX267.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonX267.Click += new System.EventHandler(this.buttonX267_Click);
            // buttonX298
            this.buttonX298.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX298.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX298.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX298.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX298.Location = new System.Drawing.Point(135, 32);
            this.buttonX298.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX298.Name = "buttonX298";
            this.buttonX298.Size = new System.Drawing.Size(99, 19);
            this.buttonX298.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX298.TabIndex = 294;
            this.buttonX298.Text = "Player K";
            this.buttonX298.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonX298.Click += new System.EventHandler(this.buttonX298_Click);
            // buttonX266
            this.buttonX266.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX266.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX266.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX266.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX266.Location = new System.Drawing.Point(18, 58);
            this.buttonX266.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX266.Name = "buttonX266";
            this.buttonX266.Size = new System.Drawing.Size(99, 19);
            this.buttonX266.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX266.TabIndex = 291;
            this.buttonX266.Text = "Player L";
            this.buttonX266.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonX266.Click += new System.EventHandler(this.buttonX266_Click);
            // buttonX299
            this.buttonX299.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX299.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX299.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX299.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX299.Location = new System.Drawing.Point(135, 9);
            this.buttonX299.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX299.Name = "buttonX299";
            this.buttonX299.Size = new System.Drawing.Size(99, 19);
            this.buttonX299.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX299.TabIndex = 293;
            this.buttonX299.Text = "Player M";
            this.buttonX299.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonX299.Click += new System.EventHandler(this.buttonX299_Click);
            // superTabItem25
            this.superTabItem25.AttachedControl = this.superTabControlPanel25;
            this.superTabItem25.GlobalItem = false;
            this.superTabItem25.Name = "superTabItem25";
            this.superTabItem25.Text = "Armor Variants";
            // superTabControlPanel22
            this.superTabControlPanel22.Controls.Add(this.labelX18);
            this.superTabControlPanel22.Controls.Add(this.labelX17);
            this.superTabControlPanel22.Controls.Add(this.labelX16);
            this.superTabControlPanel22.Controls.Add(this.labelX15);
            this.superTabControlPanel22.Controls.Add( this.label90);
            this.superTabControlPanel22.Controls.Add( this.pictureBox7);
            this.superTabControlPanel22.Controls.Add( this.label89);
            this.superTabControlPanel22.Controls.Add( this.label88);
            this.superTabControlPanel22.Controls.Add( this.label86);
            this.superTabControlPanel22.Controls.Add(this.pictureBox6);
            this.superTabControlPanel22.Controls.Add(this.pictureBox5);
            this.superTabControlPanel22.Controls.Add(this.pictureBox4);
            this.superTabControlPanel22.Controls.Add(this.label85);
            this.superTabControlPanel22.Controls.Add(this.checkBoxX4);
            this.superTabControlPanel22.Controls.Add(this.buttonX69);
            this.superTabControlPanel22.Controls.Add(this.comboBoxEx11);
            this.superTabControlPanel22.Controls.Add(this.comboBoxEx10);
            this.superTabControlPanel22.Controls.Add(this.buttonX68);
            this.superTabControlPanel22.Controls.Add(this.buttonX275);
            this.superTabControlPanel22.Controls.Add(this.buttonX294);
            this.superTabControlPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel22.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel22.Name = "superTabControlPanel22";
            this.superTabControlPanel22.Size = new System.Drawing.Size(909, 355);
            this.superTabControlPanel22.TabIndex = 0;
            this.superTabControlPanel22.TabItem = this.superTabItem22;
            // labelX18
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX18.ForeColor = System.Drawing.Color.Green;
            this.labelX18.Location = new System.Drawing.Point(186, 308);
            this.labelX18.Name = "labelX18";
            this.labelX18.SingleLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelX18.Size = new System.Drawing.Size(182, 23);
            this.labelX18.Symbol = "\uF00C";
            this.labelX18.TabIndex = 444;
            this.labelX18.Text = "Step 4: Select Ultra Colored Elite!";
            // labelX17
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX17.ForeColor = System.Drawing.Color.Green;
            this.labelX17.Location = new System.Drawing.Point(186, 279);
            this.labelX17.Name = "labelX17";
            this.labelX17.SingleLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelX17.Size = new System.Drawing.Size(157, 23);
            this.labelX17.Symbol = "\uF00C";
            this.labelX17.TabIndex = 443;
            this.labelX17.Text = "Step 3: Turn Back to Spartan";
            // labelX16
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX16.ForeColor = System.Drawing.Color.Green;
            this.labelX16.Location = new System.Drawing.Point(186, 250);
            this.labelX16.Name = "labelX16";
            this.labelX16.SingleLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelX16.Size = new System.Drawing.Size(128, 23);
            this.labelX16.Symbol = "\uF00C";
            this.labelX16.TabIndex = 442;
            this.labelX16.Text = "Step 2: Kill Yourself";
            // labelX15
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX15.ForeColor = System.Drawing.Color.Green;
            this.labelX15.Location = new System.Drawing.Point(186, 221);
            this.labelX15.Name = "labelX15";
            this.labelX15.SingleLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelX15.Size = new System.Drawing.Size(128, 23);
            this.labelX15.Symbol = "\uF00C";
            this.labelX15.TabIndex = 441;
            this.labelX15.Text = "Step 1: Turn Into Elite";
            // label90
            this.label90.AutoSize = true;
            this.label90.BackColor = System.Drawing.Color.Transparent;
            this.label90.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label90.Location = new System.Drawing.Point(741, 195);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(67, 13);
            this.label90.TabIndex = 440;
            this.label90.Text = "Ultra Orange";
            // pictureBox7
            this.pictureBox7.Image = global::Infinity.Properties.Resources.Capture_caalipped_rev_1_50;
            this.pictureBox7.Location = new System.Drawing.Point(710, 74);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(119, 118);
            this.pictureBox7.TabIndex = 439;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // label89
            this.label89.AutoSize = true;
            this.label89.BackColor = System.Drawing.Color.Transparent;
            this.label89.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label89.Location = new System.Drawing.Point(616, 195);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(52, 13);
            this.label89.TabIndex = 438;
            this.label89.Text = "Ultra Red";
            // label88
            this.label88.AutoSize = true;
            this.label88.BackColor = System.Drawing.Color.Transparent;
            this.label88.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label88.Location = new System.Drawing.Point(489, 195);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(53, 13);
            this.label88.TabIndex = 437;
            this.label88.Text = "Ultra Blue";
            // label86
            this.label86.AutoSize = true;
        }
    }
}
