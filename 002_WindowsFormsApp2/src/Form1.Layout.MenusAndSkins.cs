/*
 * Lays out the menu and map tabs: choice lists, switches, number fields and Set buttons.
 */
using System;

namespace WindowsFormsApp2
{
    public partial class Form1 : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Decimal arrays ending in 65536 carry a scale of one, so {9,0,0,65536} is 0.9 and
        /// {55,0,0,65536} is 5.5.
        /// </summary>
        private void InitializeComponentPart17()
        {
            this.comboBoxEx23.Location = new System.Drawing.Point(56, 2);
            this.comboBoxEx23.Name = "comboBoxEx23";
            this.comboBoxEx23.Size = new System.Drawing.Size(84, 20);
            this.comboBoxEx23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx23.TabIndex = 334;
            this.comboBoxEx23.Text = "Select Image";
            comboItem160.Text = "Bungie Logo";
            comboItem168.Text = "Reach Logo";
            comboItem169.Text = "Cortana";
            comboItem170.Text = "Johnson";
            comboItem171.Text = "Red Flames";
            comboItem172.Text = "Blue Flames";
            comboItem173.Text = "Birthday party";
            comboItem174.Text = "Pestilence";
            comboItem175.Text = "Heart Attack";
            comboItem176.Text = "Inclement Weather";
            comboItem177.Text = "Emile";
            comboItem178.Text = "Master Chief!!";
            comboItem179.Text = "Mongoose";
            comboItem180.Text = "Metals";
            comboItem181.Text = "Skull";
            comboItem182.Text = "Carter with warthog";
            comboItem183.Text = "Lightning";
            comboItem184.Text = "White";
            comboItem185.Text = "Cloudy";
            comboItem186.Text = "Explosions";
            comboItem187.Text = "Static";
            comboItem188.Text = "Bad Grafiti";
            comboItem189.Text = "Bad Grafiti2";
            comboItem190.Text = "Zealot";
            comboItem191.Text = "Cool Red Design";
            comboItem192.Text = "Burlap";
            comboItem193.Text = "Crown";
            comboItem194.Text = "Cool Background";
            comboItem202.Text = "Stripes";
            comboItem208.Text = "Red Beam";
            this.buttonX71.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX71.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX71.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX71.Location = new System.Drawing.Point(145, 1);
            this.buttonX71.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX71.Name = "buttonX71";
            this.buttonX71.Size = new System.Drawing.Size(27, 19);
            this.buttonX71.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX71.TabIndex = 337;
            this.buttonX71.Text = "Set";
            this.buttonX71.TextColor = System.Drawing.SystemColors.WindowText;
            this.buttonX71.Click += new System.EventHandler(this.buttonX71_Click);
            this.label81.AutoSize = true;
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label81.Location = new System.Drawing.Point(-4, 31);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(61, 13);
            this.label81.TabIndex = 336;
            this.label81.Text = "Menu Logo";
            this.superTabItem10.AttachedControl = this.superTabControlPanel10;
            this.superTabItem10.GlobalItem = false;
            this.superTabItem10.Name = "superTabItem10";
            this.superTabItem10.Text = "Normal Menu";
            this.superTabControlPanel11.Controls.Add(this.labelX7);
            this.superTabControlPanel11.Controls.Add(this.buttonX58);
            this.superTabControlPanel11.Controls.Add(this.groupPanel28);
            this.superTabControlPanel11.Controls.Add(this.groupPanel27);
            this.superTabControlPanel11.Controls.Add(this.groupPanel26);
            this.superTabControlPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel11.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel11.Name = "superTabControlPanel11";
            this.superTabControlPanel11.Size = new System.Drawing.Size(873, 355);
            this.superTabControlPanel11.TabIndex = 0;
            this.superTabControlPanel11.TabItem = this.superTabItem11;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX7.ForeColor = System.Drawing.Color.Gold;
            this.labelX7.Location = new System.Drawing.Point(252, 170);
            this.labelX7.Name = "labelX7";
            this.labelX7.SingleLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelX7.Size = new System.Drawing.Size(148, 23);
            this.labelX7.Symbol = "\uF071";
            this.labelX7.TabIndex = 341;
            this.labelX7.Text = "Sets Menu Back to Default!";
            this.buttonX58.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX58.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX58.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX58.Location = new System.Drawing.Point(202, 124);
            this.buttonX58.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX58.Name = "buttonX58";
            this.buttonX58.Size = new System.Drawing.Size(263, 41);
            this.buttonX58.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX58.TabIndex = 333;
            this.buttonX58.Text = "Refresh Main Menu/Clean!";
            this.buttonX58.TextColor = System.Drawing.SystemColors.WindowText;
            this.buttonX58.Click += new System.EventHandler(this.buttonX58_Click);
            this.groupPanel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.groupPanel28.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel28.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel28.Controls.Add(this.switchButton93);
            this.groupPanel28.Controls.Add(this.switchButton94);
            this.groupPanel28.Controls.Add(this.switchButton95);
            this.groupPanel28.Controls.Add(this.label80);
            this.groupPanel28.Controls.Add(this.label79);
            this.groupPanel28.Controls.Add(this.label78);
            this.groupPanel28.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel28.Location = new System.Drawing.Point(213, 12);
            this.groupPanel28.Name = "groupPanel28";
            this.groupPanel28.Size = new System.Drawing.Size(147, 90);
            this.groupPanel28.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel28.Style.BackColorGradientAngle = 90;
            this.groupPanel28.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel28.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel28.Style.BorderBottomWidth = 1;
            this.groupPanel28.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel28.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel28.Style.BorderLeftWidth = 1;
            this.groupPanel28.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel28.Style.BorderRightWidth = 1;
            this.groupPanel28.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel28.Style.BorderTopWidth = 1;
            this.groupPanel28.Style.CornerDiameter = 4;
            this.groupPanel28.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel28.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel28.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel28.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel28.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel28.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel28.TabIndex = 3;
            this.groupPanel28.Text = "Other";
            this.switchButton93.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton93.Location = new System.Drawing.Point(63, 0);
            this.switchButton93.Name = "switchButton93";
            this.switchButton93.OffBackColor = System.Drawing.Color.Red;
            this.switchButton93.OffTextColor = System.Drawing.Color.Black;
            this.switchButton93.OnBackColor = System.Drawing.Color.Green;
            this.switchButton93.OnTextColor = System.Drawing.Color.Black;
            this.switchButton93.Size = new System.Drawing.Size(60, 16);
            this.switchButton93.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton93.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton93.TabIndex = 326;
            this.switchButton93.ValueChanged += new System.EventHandler(this.switchButton93_ValueChanged);
            this.switchButton94.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton94.Location = new System.Drawing.Point(63, 44);
            this.switchButton94.Name = "switchButton94";
            this.switchButton94.OffBackColor = System.Drawing.Color.Red;
            this.switchButton94.OffTextColor = System.Drawing.Color.Black;
            this.switchButton94.OnBackColor = System.Drawing.Color.Green;
            this.switchButton94.OnTextColor = System.Drawing.Color.Black;
            this.switchButton94.Size = new System.Drawing.Size(60, 16);
            this.switchButton94.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton94.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton94.TabIndex = 328;
            this.switchButton94.ValueChanged += new System.EventHandler(this.switchButton94_ValueChanged);
            this.switchButton95.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton95.Location = new System.Drawing.Point(63, 22);
            this.switchButton95.Name = "switchButton95";
            this.switchButton95.OffBackColor = System.Drawing.Color.Red;
            this.switchButton95.OffTextColor = System.Drawing.Color.Black;
            this.switchButton95.OnBackColor = System.Drawing.Color.Green;
            this.switchButton95.OnTextColor = System.Drawing.Color.Black;
            this.switchButton95.Size = new System.Drawing.Size(60, 16);
            this.switchButton95.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton95.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton95.TabIndex = 327;
            this.switchButton95.ValueChanged += new System.EventHandler(this.switchButton95_ValueChanged);
            this.label80.AutoSize = true;
            this.label80.BackColor = System.Drawing.Color.Transparent;
            this.label80.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label80.Location = new System.Drawing.Point(3, 44);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(60, 13);
            this.label80.TabIndex = 322;
            this.label80.Text = "Backwards";
            this.label79.AutoSize = true;
            this.label79.BackColor = System.Drawing.Color.Transparent;
            this.label79.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label79.Location = new System.Drawing.Point(33, 22);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(30, 13);
            this.label79.TabIndex = 321;
            this.label79.Text = "Blury";
            this.label78.AutoSize = true;
            this.label78.BackColor = System.Drawing.Color.Transparent;
            this.label78.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label78.Location = new System.Drawing.Point(32, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(33, 13);
            this.label78.TabIndex = 320;
            this.label78.Text = "Crazy";
            this.groupPanel27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.groupPanel27.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel27.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel27.Controls.Add(this.comboBoxEx22);
            this.groupPanel27.Controls.Add(this.buttonX57);
            this.groupPanel27.Controls.Add(this.buttonX55);
            this.groupPanel27.Controls.Add(this.label77);
            this.groupPanel27.Controls.Add(this.comboBoxEx18);
            this.groupPanel27.Controls.Add(this.label76);
            this.groupPanel27.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel27.Location = new System.Drawing.Point(418, 13);
            this.groupPanel27.Name = "groupPanel27";
            this.groupPanel27.Size = new System.Drawing.Size(200, 77);
            this.groupPanel27.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel27.Style.BackColorGradientAngle = 90;
            this.groupPanel27.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel27.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel27.Style.BorderBottomWidth = 1;
            this.groupPanel27.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel27.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel27.Style.BorderLeftWidth = 1;
            this.groupPanel27.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel27.Style.BorderRightWidth = 1;
            this.groupPanel27.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel27.Style.BorderTopWidth = 1;
            this.groupPanel27.Style.CornerDiameter = 4;
            this.groupPanel27.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel27.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel27.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel27.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel27.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel27.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel27.TabIndex = 2;
            this.groupPanel27.Text = "Color";
            this.comboBoxEx22.DisplayMember = "Text";
            this.comboBoxEx22.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx22.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx22.FormattingEnabled = true;
            this.comboBoxEx22.ItemHeight = 14;
            this.comboBoxEx22.Items.AddRange(new object[] {
            this.comboItem151,
            this.comboItem161,
            this.comboItem162,
            this.comboItem163,
            this.comboItem164,
            this.comboItem165,
            this.comboItem166,
            this.comboItem167});
            this.comboBoxEx22.Location = new System.Drawing.Point(65, 27);
            this.comboBoxEx22.Name = "comboBoxEx22";
            this.comboBoxEx22.Size = new System.Drawing.Size(84, 20);
            this.comboBoxEx22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx22.TabIndex = 329;
            this.comboBoxEx22.Text = "Select Color";
            this.comboItem151.Text = "Red";
            this.comboItem161.Text = "Pink";
            this.comboItem162.Text = "Yellow";
            this.comboItem163.Text = "Green";
            this.comboItem164.Text = "Blue";
            this.comboItem165.Text = "Orange";
            this.comboItem166.Text = "Cyan";
            this.comboItem167.Text = "Purple";
            this.buttonX57.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX57.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX57.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX57.Location = new System.Drawing.Point(154, 28);
            this.buttonX57.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX57.Name = "buttonX57";
            this.buttonX57.Size = new System.Drawing.Size(27, 19);
            this.buttonX57.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX57.TabIndex = 332;
            this.buttonX57.Text = "Set";
            this.buttonX57.TextColor = System.Drawing.SystemColors.WindowText;
            this.buttonX57.Click += new System.EventHandler(this.buttonX57_Click);
            this.buttonX55.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX55.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX55.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX55.Location = new System.Drawing.Point(154, 1);
            this.buttonX55.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX55.Name = "buttonX55";
            this.buttonX55.Size = new System.Drawing.Size(27, 19);
            this.buttonX55.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX55.TabIndex = 331;
            this.buttonX55.Text = "Set";
            this.buttonX55.TextColor = System.Drawing.SystemColors.WindowText;
            this.buttonX55.Click += new System.EventHandler(this.buttonX55_Click);
            this.label77.AutoSize = true;
            this.label77.BackColor = System.Drawing.Color.Transparent;
            this.label77.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label77.Location = new System.Drawing.Point(3, 31);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(59, 13);
            this.label77.TabIndex = 329;
            this.label77.Text = "Matrix Text";
            this.comboBoxEx18.DisplayMember = "Text";
            this.comboBoxEx18.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx18.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx18.FormattingEnabled = true;
            this.comboBoxEx18.ItemHeight = 14;
            this.comboBoxEx18.Items.AddRange(new object[] {
            this.comboItem86,
            this.comboItem144,
            this.comboItem145,
            this.comboItem146,
            this.comboItem147,
            this.comboItem148,
            this.comboItem149,
            this.comboItem150});
            this.comboBoxEx18.Location = new System.Drawing.Point(65, 2);
            this.comboBoxEx18.Name = "comboBoxEx18";
            this.comboBoxEx18.Size = new System.Drawing.Size(84, 20);
            this.comboBoxEx18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx18.TabIndex = 328;
            this.comboBoxEx18.Text = "Select Color";
            this.comboItem86.Text = "Red";
            this.comboItem144.Text = "Pink";
            this.comboItem145.Text = "Yellow";
            this.comboItem146.Text = "Green";
            this.comboItem147.Text = "Blue";
            this.comboItem148.Text = "Orange";
            this.comboItem149.Text = "Cyan";
            this.comboItem150.Text = "Purple";
            this.label76.AutoSize = true;
            this.label76.BackColor = System.Drawing.Color.Transparent;
            this.label76.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label76.Location = new System.Drawing.Point(3, 5);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(62, 13);
            this.label76.TabIndex = 319;
            this.label76.Text = "Matrix Color";
            this.groupPanel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.groupPanel26.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel26.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel26.Controls.Add(this.label75);
            this.groupPanel26.Controls.Add(this.label74);
            this.groupPanel26.Controls.Add(this.buttonX53);
            this.groupPanel26.Controls.Add(this.buttonX54);
            this.groupPanel26.Controls.Add(this.numericUpDown60);
            this.groupPanel26.Controls.Add(this.numericUpDown59);
            this.groupPanel26.Controls.Add(this.label53);
            this.groupPanel26.Controls.Add(this.buttonX52);
            this.groupPanel26.Controls.Add(this.numericUpDown11);
            this.groupPanel26.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel26.Location = new System.Drawing.Point(12, 12);
            this.groupPanel26.Name = "groupPanel26";
            this.groupPanel26.Size = new System.Drawing.Size(142, 99);
            this.groupPanel26.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel26.Style.BackColorGradientAngle = 90;
            this.groupPanel26.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel26.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel26.Style.BorderBottomWidth = 1;
            this.groupPanel26.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel26.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel26.Style.BorderLeftWidth = 1;
            this.groupPanel26.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel26.Style.BorderRightWidth = 1;
            this.groupPanel26.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel26.Style.BorderTopWidth = 1;
            this.groupPanel26.Style.CornerDiameter = 4;
            this.groupPanel26.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel26.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel26.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel26.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel26.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel26.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel26.TabIndex = 1;
            this.groupPanel26.Text = "Random";
            this.label75.AutoSize = true;
            this.label75.BackColor = System.Drawing.Color.Transparent;
            this.label75.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label75.Location = new System.Drawing.Point(9, 54);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(34, 13);
            this.label75.TabIndex = 319;
            this.label75.Text = "Scale";
            this.label74.AutoSize = true;
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label74.Location = new System.Drawing.Point(-2, 28);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(47, 13);
            this.label74.TabIndex = 318;
            this.label74.Text = "Random";
            this.buttonX53.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX53.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX53.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX53.Location = new System.Drawing.Point(96, 27);
            this.buttonX53.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX53.Name = "buttonX53";
            this.buttonX53.Size = new System.Drawing.Size(27, 19);
            this.buttonX53.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX53.TabIndex = 316;
            this.buttonX53.Text = "Set";
            this.buttonX53.TextColor = System.Drawing.SystemColors.WindowText;
            this.buttonX53.Click += new System.EventHandler(this.buttonX53_Click);
            this.buttonX54.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX54.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX54.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX54.Location = new System.Drawing.Point(96, 53);
            this.buttonX54.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX54.Name = "buttonX54";
            this.buttonX54.Size = new System.Drawing.Size(27, 19);
            this.buttonX54.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX54.TabIndex = 317;
            this.buttonX54.Text = "Set";
            this.buttonX54.TextColor = System.Drawing.SystemColors.WindowText;
            this.buttonX54.Click += new System.EventHandler(this.buttonX54_Click);
            this.numericUpDown60.BackColor = System.Drawing.SystemColors.WindowText;
            this.numericUpDown60.DecimalPlaces = 1;
            this.numericUpDown60.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.numericUpDown60.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown60.Location = new System.Drawing.Point(45, 52);
            this.numericUpDown60.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.numericUpDown60.Name = "numericUpDown60";
            this.numericUpDown60.Size = new System.Drawing.Size(44, 20);
            this.numericUpDown60.TabIndex = 314;
            this.numericUpDown59.BackColor = System.Drawing.SystemColors.WindowText;
            this.numericUpDown59.DecimalPlaces = 1;
            this.numericUpDown59.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.numericUpDown59.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown59.Location = new System.Drawing.Point(45, 26);
            this.numericUpDown59.Maximum = new decimal(new int[] {
            55,
            0,
            0,
            65536});
            this.numericUpDown59.Name = "numericUpDown59";
            this.numericUpDown59.Size = new System.Drawing.Size(44, 20);
            this.numericUpDown59.TabIndex = 315;
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label53.Location = new System.Drawing.Point(7, 2);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(38, 13);
            this.label53.TabIndex = 313;
            this.label53.Text = "Speed";
            this.buttonX52.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX52.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX52.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX52.Location = new System.Drawing.Point(96, 1);
            this.buttonX52.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX52.Name = "buttonX52";
            this.buttonX52.Size = new System.Drawing.Size(27, 19);
            this.buttonX52.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX52.TabIndex = 312;
            this.buttonX52.Text = "Set";
            this.buttonX52.TextColor = System.Drawing.SystemColors.WindowText;
            this.buttonX52.Click += new System.EventHandler(this.buttonX52_Click);
            this.numericUpDown11.BackColor = System.Drawing.SystemColors.WindowText;
            this.numericUpDown11.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.numericUpDown11.Location = new System.Drawing.Point(45, 0);
            this.numericUpDown11.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Size = new System.Drawing.Size(44, 20);
            this.numericUpDown11.TabIndex = 65;
            this.superTabItem11.AttachedControl = this.superTabControlPanel11;
            this.superTabItem11.GlobalItem = false;
            this.superTabItem11.Name = "superTabItem11";
            this.superTabItem11.Text = "Matrix Menu";
            this.superTabItem12.AttachedControl = this.superTabControlPanel12;
            this.superTabItem12.GlobalItem = false;
            this.superTabItem12.Name = "superTabItem12";
            this.superTabItem12.Text = "Menu";
            this.superTabControlPanel14.Controls.Add(this.labelX22);
            this.superTabControlPanel14.Controls.Add(this.groupPanel34);
            this.superTabControlPanel14.Controls.Add(this.groupPanel33);
            this.superTabControlPanel14.Controls.Add(this.groupPanel32);
            this.superTabControlPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel14.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel14.Name = "superTabControlPanel14";
            this.superTabControlPanel14.Size = new System.Drawing.Size(892, 386);
            this.superTabControlPanel14.TabIndex = 0;
            this.superTabControlPanel14.TabItem = this.superTabItem14;
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX22.ForeColor = System.Drawing.Color.Gold;
            this.labelX22.Location = new System.Drawing.Point(375, 339);
            this.labelX22.Name = "labelX22";
            this.labelX22.SingleLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelX22.Size = new System.Drawing.Size(113, 23);
            this.labelX22.Symbol = "\uF071";
            this.labelX22.TabIndex = 344;
            this.labelX22.Text = "Forge World Only!";
            this.groupPanel34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.groupPanel34.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel34.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel34.Controls.Add(this.comboBoxEx45);
            this.groupPanel34.Controls.Add(this.comboBoxEx44);
            this.groupPanel34.Controls.Add(this.label112);
            this.groupPanel34.Controls.Add(this.label111);
            this.groupPanel34.Controls.Add(this.switchButton107);
            this.groupPanel34.Controls.Add(this.switchButton106);
            this.groupPanel34.Controls.Add(this.buttonX89);
            this.groupPanel34.Controls.Add(this.label110);
            this.groupPanel34.Controls.Add(this.buttonX88);
            this.groupPanel34.Controls.Add(this.label109);
            this.groupPanel34.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel34.Location = new System.Drawing.Point(615, 14);
            this.groupPanel34.Name = "groupPanel34";
            this.groupPanel34.Size = new System.Drawing.Size(200, 139);
            this.groupPanel34.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel34.Style.BackColorGradientAngle = 90;
            this.groupPanel34.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel34.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel34.Style.BorderBottomWidth = 1;
            this.groupPanel34.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel34.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel34.Style.BorderLeftWidth = 1;
            this.groupPanel34.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel34.Style.BorderRightWidth = 1;
            this.groupPanel34.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel34.Style.BorderTopWidth = 1;
            this.groupPanel34.Style.CornerDiameter = 4;
            this.groupPanel34.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel34.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel34.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel34.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel34.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel34.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel34.TabIndex = 2;
            this.groupPanel34.Text = "Map";
            this.comboBoxEx45.DisplayMember = "Text";
            this.comboBoxEx45.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx45.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx45.FormattingEnabled = true;
            this.comboBoxEx45.ItemHeight = 21;
            this.comboBoxEx45.Items.AddRange(new object[] {
            this.comboItem449,
            this.comboItem450,
            this.comboItem451,
            this.comboItem452,
            this.comboItem453,
            this.comboItem454,
            this.comboItem455,
            this.comboItem456,
            this.comboItem457,
            this.comboItem458,
            this.comboItem459});
            this.comboBoxEx45.Location = new System.Drawing.Point(59, 36);
            this.comboBoxEx45.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEx45.Name = "comboBoxEx45";
            this.comboBoxEx45.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx45.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx45.TabIndex = 385;
            this.comboBoxEx45.Text = "Select Skin";
            this.comboItem449.Text = "Default";
            this.comboItem450.Text = "Spawn Point";
            this.comboItem451.Text = "Red/Orange";
            this.comboItem452.Text = "Green";
            this.comboItem453.Text = "White";
            this.comboItem454.Text = "Skull";
            this.comboItem455.Text = "Blinking Light";
            this.comboItem456.Text = "Grass";
            this.comboItem457.Text = "Green Plasma";
            this.comboItem458.Text = "Blue Plasma";
            this.comboItem459.Text = "UNSC Decals";
            this.comboBoxEx44.DisplayMember = "Text";
            this.comboBoxEx44.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx44.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx44.FormattingEnabled = true;
            this.comboBoxEx44.ItemHeight = 21;
            this.comboBoxEx44.Items.AddRange(new object[] {
            this.comboItem438,
            this.comboItem439,
            this.comboItem440,
            this.comboItem441,
            this.comboItem442,
            this.comboItem443,
            this.comboItem444,
            this.comboItem445,
            this.comboItem446,
            this.comboItem447,
            this.comboItem448});
            this.comboBoxEx44.Location = new System.Drawing.Point(59, 1);
            this.comboBoxEx44.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEx44.Name = "comboBoxEx44";
            this.comboBoxEx44.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx44.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx44.TabIndex = 384;
            this.comboBoxEx44.Text = "Select Skin";
            this.comboItem438.Text = "Default";
            this.comboItem439.Text = "Spawn Point";
            this.comboItem440.Text = "Red/Orange";
            this.comboItem441.Text = "Green";
            this.comboItem442.Text = "White";
            this.comboItem443.Text = "Skull";
            this.comboItem444.Text = "Blinking Light";
            this.comboItem445.Text = "Grass";
            this.comboItem446.Text = "Green Plasma";
            this.comboItem447.Text = "Blue Plasma";
            this.comboItem448.Text = "UNSC Decals";
            this.label112.AutoSize = true;
            this.label112.BackColor = System.Drawing.Color.Transparent;
            this.label112.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label112.Location = new System.Drawing.Point(18, 91);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(72, 13);
            this.label112.TabIndex = 379;
            this.label112.Text = "Make it Snow";
            this.label111.AutoSize = true;
            this.label111.BackColor = System.Drawing.Color.Transparent;
            this.label111.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label111.Location = new System.Drawing.Point(-2, 70);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(92, 13);
            this.label111.TabIndex = 378;
            this.label111.Text = "Add Snow to Map";
            this.switchButton107.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton107.Location = new System.Drawing.Point(90, 90);
            this.switchButton107.Name = "switchButton107";
            this.switchButton107.OffBackColor = System.Drawing.Color.Red;
            this.switchButton107.OffTextColor = System.Drawing.Color.Black;
            this.switchButton107.OnBackColor = System.Drawing.Color.Green;
            this.switchButton107.OnTextColor = System.Drawing.Color.Black;
            this.switchButton107.Size = new System.Drawing.Size(60, 16);
            this.switchButton107.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton107.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton107.TabIndex = 377;
            this.switchButton107.ValueChanged += new System.EventHandler(this.switchButton107_ValueChanged);
            this.switchButton106.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton106.Location = new System.Drawing.Point(90, 68);
            this.switchButton106.Name = "switchButton106";
            this.switchButton106.OffBackColor = System.Drawing.Color.Red;
            this.switchButton106.OffTextColor = System.Drawing.Color.Black;
            this.switchButton106.OnBackColor = System.Drawing.Color.Green;
            this.switchButton106.OnTextColor = System.Drawing.Color.Black;
            this.switchButton106.Size = new System.Drawing.Size(60, 16);
            this.switchButton106.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton106.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton106.TabIndex = 376;
            this.switchButton106.ValueChanged += new System.EventHandler(this.switchButton106_ValueChanged);
            this.buttonX89.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX89.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX89.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX89.Location = new System.Drawing.Point(160, 45);
            this.buttonX89.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX89.Name = "buttonX89";
            this.buttonX89.Size = new System.Drawing.Size(21, 14);
            this.buttonX89.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX89.TabIndex = 375;
            this.buttonX89.Text = "Set";
            this.buttonX89.TextColor = System.Drawing.Color.Black;
            this.buttonX89.Click += new System.EventHandler(this.buttonX89_Click);
            this.label110.AutoSize = true;
            this.label110.BackColor = System.Drawing.Color.Transparent;
            this.label110.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label110.Location = new System.Drawing.Point(10, 39);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(49, 13);
            this.label110.TabIndex = 374;
            this.label110.Text = "Coliseum";
            this.buttonX88.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX88.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX88.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX88.Location = new System.Drawing.Point(160, 13);
            this.buttonX88.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX88.Name = "buttonX88";
            this.buttonX88.Size = new System.Drawing.Size(21, 14);
            this.buttonX88.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX88.TabIndex = 372;
            this.buttonX88.Text = "Set";
            this.buttonX88.TextColor = System.Drawing.Color.Black;
            this.buttonX88.Click += new System.EventHandler(this.buttonX88_Click);
            this.label109.AutoSize = true;
            this.label109.BackColor = System.Drawing.Color.Transparent;
            this.label109.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label109.Location = new System.Drawing.Point(34, 9);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(25, 13);
            this.label109.TabIndex = 371;
            this.label109.Text = "Sky";
            this.groupPanel33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.groupPanel33.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel33.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel33.Controls.Add(this.labelX24);
            this.groupPanel33.Controls.Add(this.comboBoxEx43);
            this.groupPanel33.Controls.Add(this.comboBoxEx42);
            this.groupPanel33.Controls.Add(this.comboBoxEx41);
            this.groupPanel33.Controls.Add(this.comboBoxEx40);
            this.groupPanel33.Controls.Add(this.comboBoxEx39);
            this.groupPanel33.Controls.Add(this.comboBoxEx37);
            this.groupPanel33.Controls.Add(this.comboBoxEx36);
            this.groupPanel33.Controls.Add(this.comboBoxEx35);
            this.groupPanel33.Controls.Add(this.buttonX87);
            this.groupPanel33.Controls.Add(this.label108);
            this.groupPanel33.Controls.Add(this.buttonX86);
            this.groupPanel33.Controls.Add(this.label107);
            this.groupPanel33.Controls.Add(this.buttonX85);
            this.groupPanel33.Controls.Add(this.label106);
            this.groupPanel33.Controls.Add(this.buttonX80);
            this.groupPanel33.Controls.Add(this.buttonX81);
            this.groupPanel33.Controls.Add(this.buttonX82);
            this.groupPanel33.Controls.Add(this.buttonX83);
            this.groupPanel33.Controls.Add(this.buttonX84);
            this.groupPanel33.Controls.Add(this.label100);
            this.groupPanel33.Controls.Add(this.label102);
            this.groupPanel33.Controls.Add(this.label103);
            this.groupPanel33.Controls.Add(this.label104);
            this.groupPanel33.Controls.Add(this.label105);
            this.groupPanel33.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel33.Location = new System.Drawing.Point(355, 14);
            this.groupPanel33.Name = "groupPanel33";
            this.groupPanel33.Size = new System.Drawing.Size(221, 299);
            this.groupPanel33.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel33.Style.BackColorGradientAngle = 90;
            this.groupPanel33.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel33.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel33.Style.BorderBottomWidth = 1;
            this.groupPanel33.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel33.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel33.Style.BorderLeftWidth = 1;
            this.groupPanel33.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel33.Style.BorderRightWidth = 1;
            this.groupPanel33.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel33.Style.BorderTopWidth = 1;
            this.groupPanel33.Style.CornerDiameter = 4;
            this.groupPanel33.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel33.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel33.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel33.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel33.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel33.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel33.TabIndex = 1;
            this.groupPanel33.Text = "Vehicles";
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX24.ForeColor = System.Drawing.Color.Gold;
            this.labelX24.Location = new System.Drawing.Point(45, 252);
            this.labelX24.Name = "labelX24";
            this.labelX24.SingleLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelX24.Size = new System.Drawing.Size(143, 23);
            this.labelX24.Symbol = "\uF071";
            this.labelX24.TabIndex = 391;
            this.labelX24.Text = "Vehicles Not Done Yet!";
            this.comboBoxEx43.DisplayMember = "Text";
            this.comboBoxEx43.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx43.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx43.FormattingEnabled = true;
            this.comboBoxEx43.ItemHeight = 21;
            this.comboBoxEx43.Items.AddRange(new object[] {
            this.comboItem425,
            this.comboItem426,
            this.comboItem427,
            this.comboItem430,
            this.comboItem431,
            this.comboItem432,
            this.comboItem433,
            this.comboItem434,
            this.comboItem435,
            this.comboItem436,
            this.comboItem437});
            this.comboBoxEx43.Location = new System.Drawing.Point(70, 225);
            this.comboBoxEx43.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEx43.Name = "comboBoxEx43";
            this.comboBoxEx43.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx43.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx43.TabIndex = 390;
            this.comboBoxEx43.Text = "Select Skin";
            this.comboItem425.Text = "Default";
            this.comboItem426.Text = "Spawn Point";
            this.comboItem427.Text = "Red/Orange";
            this.comboItem430.Text = "Green";
            this.comboItem431.Text = "White";
            this.comboItem432.Text = "Skull";
            this.comboItem433.Text = "Blinking Light";
            this.comboItem434.Text = "Grass";
            this.comboItem435.Text = "Green Plasma";
            this.comboItem436.Text = "Blue Plasma";
            this.comboItem437.Text = "UNSC Decals";
            this.comboBoxEx42.DisplayMember = "Text";
            this.comboBoxEx42.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx42.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx42.FormattingEnabled = true;
            this.comboBoxEx42.ItemHeight = 21;
            this.comboBoxEx42.Items.AddRange(new object[] {
            this.comboItem414,
            this.comboItem415,
            this.comboItem416,
            this.comboItem417,
            this.comboItem418,
            this.comboItem419,
            this.comboItem420,
            this.comboItem421,
            this.comboItem422,
            this.comboItem423,
            this.comboItem424});
            this.comboBoxEx42.Location = new System.Drawing.Point(70, 194);
            this.comboBoxEx42.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxEx42.Name = "comboBoxEx42";
            this.comboBoxEx42.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx42.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx42.TabIndex = 389;
            this.comboBoxEx42.Text = "Select Skin";
            this.comboItem414.Text = "Default";
            this.comboItem415.Text = "Spawn Point";
            this.comboItem416.Text = "Red/Orange";
            this.comboItem417.Text = "Green";
            this.comboItem418.Text = "White";
            this.comboItem419.Text = "Skull";
            this.comboItem420.Text = "Blinking Light";
            this.comboItem421.Text = "Grass";
            this.comboItem422.Text = "Green Plasma";
            this.comboItem423.Text = "Blue Plasma";
            this.comboItem424.Text = "UNSC Decals";
            this.comboBoxEx41.DisplayMember = "Text";
            this.comboBoxEx41.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx41.ForeColor = System.Drawing.Color.White;
        }
    }
}
