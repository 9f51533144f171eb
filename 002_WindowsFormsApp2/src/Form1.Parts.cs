/*
 * The steps of InitializeComponent that the first commit does not hold, with only what the other
 * steps and the console jobs need: the fields that later steps use and nothing creates, each tab
 * and its page in its tab control, and the first main tab's fourteen switches, laid out on their
 * group panels and wired to their handlers. Steps 15, 16 and 19 to 22 set up controls that no job
 * uses, so they stay empty.
 */
namespace WindowsFormsApp2
{
    public partial class Form1 : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>Creates the fields that the later steps set up and no other step creates.</summary>
        private void InitializeComponentPart3()
        {
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.comboBoxEx55 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem595 = new DevComponents.Editors.ComboItem();
            this.comboItem596 = new DevComponents.Editors.ComboItem();
            this.comboItem597 = new DevComponents.Editors.ComboItem();
            this.comboItem635 = new DevComponents.Editors.ComboItem();
            this.comboItem636 = new DevComponents.Editors.ComboItem();
            this.comboItem637 = new DevComponents.Editors.ComboItem();
            this.comboItem638 = new DevComponents.Editors.ComboItem();
            this.comboItem640 = new DevComponents.Editors.ComboItem();
            this.comboItem641 = new DevComponents.Editors.ComboItem();
            this.comboItem642 = new DevComponents.Editors.ComboItem();
            this.comboItem643 = new DevComponents.Editors.ComboItem();
            this.comboItem645 = new DevComponents.Editors.ComboItem();
            this.comboItem646 = new DevComponents.Editors.ComboItem();
            this.comboItem647 = new DevComponents.Editors.ComboItem();
            this.comboItem648 = new DevComponents.Editors.ComboItem();
            this.comboItem649 = new DevComponents.Editors.ComboItem();
            this.comboItem650 = new DevComponents.Editors.ComboItem();
            this.comboItem651 = new DevComponents.Editors.ComboItem();
            this.comboItem652 = new DevComponents.Editors.ComboItem();
            this.comboItem653 = new DevComponents.Editors.ComboItem();
            this.comboItem684 = new DevComponents.Editors.ComboItem();
            this.comboItem685 = new DevComponents.Editors.ComboItem();
            this.comboItem686 = new DevComponents.Editors.ComboItem();
            this.comboItem687 = new DevComponents.Editors.ComboItem();
            this.comboItem688 = new DevComponents.Editors.ComboItem();
            this.comboItem689 = new DevComponents.Editors.ComboItem();
            this.comboItem690 = new DevComponents.Editors.ComboItem();
            this.comboItem691 = new DevComponents.Editors.ComboItem();
            this.comboItem692 = new DevComponents.Editors.ComboItem();
            this.comboItem693 = new DevComponents.Editors.ComboItem();
            this.comboItem694 = new DevComponents.Editors.ComboItem();
            this.comboItem695 = new DevComponents.Editors.ComboItem();
            this.comboItem696 = new DevComponents.Editors.ComboItem();
            this.groupPanel38 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel39 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.label184 = new System.Windows.Forms.Label();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.superTabItem6 = new DevComponents.DotNetBar.SuperTabItem();
            this.switchButton120 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchButton121 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchButton122 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchButton123 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchButton124 = new DevComponents.DotNetBar.Controls.SwitchButton();
        }

        /// <summary>Pairs each tab with its page where no other step does.</summary>
        private void InitializeComponentPart4()
        {
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem5.AttachedControl = this.superTabControlPanel5;
            this.superTabItem4.AttachedControl = this.superTabControlPanel4;
            this.superTabItem9.AttachedControl = this.superTabControlPanel9;
            this.superTabItem7.AttachedControl = this.superTabControlPanel7;
            this.superTabItem28.AttachedControl = this.superTabControlPanel28;
            this.superTabItem8.AttachedControl = this.superTabControlPanel8;
            this.superTabItem27.AttachedControl = this.superTabControlPanel27;
            this.superTabItem32.AttachedControl = this.superTabControlPanel33;
            this.superTabItem13.AttachedControl = this.superTabControlPanel13;
            this.superTabItem16.AttachedControl = this.superTabControlPanel16;
            this.superTabItem21.AttachedControl = this.superTabControlPanel21;
            this.superTabItem19.AttachedControl = this.superTabControlPanel19;
            this.superTabItem18.AttachedControl = this.superTabControlPanel18;
            this.Firefight.AttachedControl = this.superTabControlPanel30;
            this.superTabItem30.AttachedControl = this.superTabControlPanel31;
        }

        /// <summary>The main tabs, below the title bar.</summary>
        private void InitializeComponentPart5()
        {
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel5);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Controls.Add(this.superTabControlPanel9);
            this.superTabControl1.Controls.Add(this.superTabControlPanel7);
            this.superTabControl1.Controls.Add(this.superTabControlPanel28);
            this.superTabControl1.Controls.Add(this.superTabControlPanel12);
            this.superTabControl1.Controls.Add(this.superTabControlPanel14);
            this.superTabControl1.Controls.Add(this.superTabControlPanel32);
            this.superTabControl1.Controls.Add(this.superTabControlPanel8);
            this.superTabControl1.Controls.Add(this.superTabControlPanel27);
            this.superTabControl1.Controls.Add(this.superTabControlPanel33);
            this.superTabControl1.Controls.Add(this.superTabControlPanel13);
            this.superTabControl1.Controls.Add(this.superTabControlPanel6);
            this.superTabControl1.Location = new System.Drawing.Point(0, 33);
            this.superTabControl1.Size = new System.Drawing.Size(888, 405);
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.Tabs.Add(this.superTabItem2);
            this.superTabControl1.Tabs.Add(this.superTabItem3);
            this.superTabControl1.Tabs.Add(this.superTabItem1);
            this.superTabControl1.Tabs.Add(this.superTabItem5);
            this.superTabControl1.Tabs.Add(this.superTabItem4);
            this.superTabControl1.Tabs.Add(this.superTabItem9);
            this.superTabControl1.Tabs.Add(this.superTabItem7);
            this.superTabControl1.Tabs.Add(this.superTabItem28);
            this.superTabControl1.Tabs.Add(this.superTabItem12);
            this.superTabControl1.Tabs.Add(this.superTabItem14);
            this.superTabControl1.Tabs.Add(this.superTabItem31);
            this.superTabControl1.Tabs.Add(this.superTabItem8);
            this.superTabControl1.Tabs.Add(this.superTabItem27);
            this.superTabControl1.Tabs.Add(this.superTabItem32);
            this.superTabControl1.Tabs.Add(this.superTabItem13);
            this.superTabControl1.Tabs.Add(this.superTabItem6);
        }

        /// <summary>The armour tabs, on a page of the main tabs.</summary>
        private void InitializeComponentPart6()
        {
            this.superTabControlPanel7.Controls.Add(this.superTabControl2);
            this.superTabControl2.Controls.Add(this.superTabControlPanel15);
            this.superTabControl2.Controls.Add(this.superTabControlPanel23);
            this.superTabControl2.Controls.Add(this.superTabControlPanel25);
            this.superTabControl2.Controls.Add(this.superTabControlPanel22);
            this.superTabControl2.Controls.Add(this.superTabControlPanel24);
            this.superTabControl2.Controls.Add(this.superTabControlPanel26);
            this.superTabControl2.Controls.Add(this.superTabControlPanel29);
            this.superTabControl2.Controls.Add(this.superTabControlPanel20);
            this.superTabControl2.Controls.Add(this.superTabControlPanel17);
            this.superTabControl2.Controls.Add(this.superTabControlPanel16);
            this.superTabControl2.Controls.Add(this.superTabControlPanel21);
            this.superTabControl2.Controls.Add(this.superTabControlPanel19);
            this.superTabControl2.Controls.Add(this.superTabControlPanel18);
            this.superTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl2.Name = "superTabControl2";
            this.superTabControl2.Tabs.Add(this.superTabItem15);
            this.superTabControl2.Tabs.Add(this.superTabItem23);
            this.superTabControl2.Tabs.Add(this.superTabItem25);
            this.superTabControl2.Tabs.Add(this.superTabItem22);
            this.superTabControl2.Tabs.Add(this.superTabItem24);
            this.superTabControl2.Tabs.Add(this.superTabItem26);
            this.superTabControl2.Tabs.Add(this.superTabItem29);
            this.superTabControl2.Tabs.Add(this.superTabItem20);
            this.superTabControl2.Tabs.Add(this.superTabItem17);
            this.superTabControl2.Tabs.Add(this.superTabItem16);
            this.superTabControl2.Tabs.Add(this.superTabItem21);
            this.superTabControl2.Tabs.Add(this.superTabItem19);
            this.superTabControl2.Tabs.Add(this.superTabItem18);
        }

        /// <summary>The menu tabs and the tabs of a further page of the main tabs.</summary>
        private void InitializeComponentPart7()
        {
            this.superTabControlPanel12.Controls.Add(this.superTabControl3);
            this.superTabControl3.Controls.Add(this.superTabControlPanel10);
            this.superTabControl3.Controls.Add(this.superTabControlPanel11);
            this.superTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl3.Name = "superTabControl3";
            this.superTabControl3.Tabs.Add(this.superTabItem10);
            this.superTabControl3.Tabs.Add(this.superTabItem11);
            this.superTabControlPanel13.Controls.Add(this.superTabControl4);
            this.superTabControl4.Controls.Add(this.superTabControlPanel30);
            this.superTabControl4.Controls.Add(this.superTabControlPanel31);
            this.superTabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl4.Name = "superTabControl4";
            this.superTabControl4.Tabs.Add(this.Firefight);
            this.superTabControl4.Tabs.Add(this.superTabItem30);
        }

        /// <summary>Places the group panels of the first main tab.</summary>
        private void InitializeComponentPart8()
        {
            this.superTabControlPanel2.Controls.Add(this.groupPanel6);
            this.superTabControlPanel2.Controls.Add(this.groupPanel8);
            this.superTabControlPanel2.Controls.Add(this.groupPanel45);
            this.groupPanel6.Location = new System.Drawing.Point(10, 10);
            this.groupPanel6.Name = "groupPanel6";
            this.groupPanel6.Size = new System.Drawing.Size(200, 248);
            this.groupPanel6.TabIndex = 0;
            this.groupPanel8.Location = new System.Drawing.Point(220, 10);
            this.groupPanel8.Name = "groupPanel8";
            this.groupPanel8.Size = new System.Drawing.Size(200, 50);
            this.groupPanel8.TabIndex = 1;
            this.groupPanel45.Location = new System.Drawing.Point(430, 10);
            this.groupPanel45.Name = "groupPanel45";
            this.groupPanel45.Size = new System.Drawing.Size(200, 94);
            this.groupPanel45.TabIndex = 2;
        }

        /// <summary>The switches of groupPanel6 with their labels; each label shows the flag that its handler keeps, as the first commit holds no label text for them.</summary>
        private void InitializeComponentPart9()
        {
            this.groupPanel6.Controls.Add(this.label70);
            this.groupPanel6.Controls.Add(this.switchButton23);
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 7);
            this.label70.Name = "label70";
            this.label70.TabIndex = 0;
            this.label70.Text = "ViewMap";
            this.switchButton23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton23.Location = new System.Drawing.Point(120, 5);
            this.switchButton23.Name = "switchButton23";
            this.switchButton23.OffBackColor = System.Drawing.Color.Red;
            this.switchButton23.OffTextColor = System.Drawing.Color.Black;
            this.switchButton23.OnBackColor = System.Drawing.Color.Green;
            this.switchButton23.OnTextColor = System.Drawing.Color.Black;
            this.switchButton23.Size = new System.Drawing.Size(60, 16);
            this.switchButton23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton23.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton23.TabIndex = 1;
            this.switchButton23.ValueChanged += new System.EventHandler(this.switchButton23_ValueChanged);
            this.groupPanel6.Controls.Add(this.label207);
            this.groupPanel6.Controls.Add(this.switchButton22);
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(6, 29);
            this.label207.Name = "label207";
            this.label207.TabIndex = 2;
            this.label207.Text = "nite";
            this.switchButton22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton22.Location = new System.Drawing.Point(120, 27);
            this.switchButton22.Name = "switchButton22";
            this.switchButton22.OffBackColor = System.Drawing.Color.Red;
            this.switchButton22.OffTextColor = System.Drawing.Color.Black;
            this.switchButton22.OnBackColor = System.Drawing.Color.Green;
            this.switchButton22.OnTextColor = System.Drawing.Color.Black;
            this.switchButton22.Size = new System.Drawing.Size(60, 16);
            this.switchButton22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton22.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton22.TabIndex = 3;
            this.switchButton22.ValueChanged += new System.EventHandler(this.switchButton22_ValueChanged);
            this.groupPanel6.Controls.Add(this.label13);
            this.groupPanel6.Controls.Add(this.switchButton24);
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 51);
            this.label13.Name = "label13";
            this.label13.TabIndex = 4;
            this.label13.Text = "SprintLaunch";
            this.switchButton24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton24.Location = new System.Drawing.Point(120, 49);
            this.switchButton24.Name = "switchButton24";
            this.switchButton24.OffBackColor = System.Drawing.Color.Red;
            this.switchButton24.OffTextColor = System.Drawing.Color.Black;
            this.switchButton24.OnBackColor = System.Drawing.Color.Green;
            this.switchButton24.OnTextColor = System.Drawing.Color.Black;
            this.switchButton24.Size = new System.Drawing.Size(60, 16);
            this.switchButton24.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton24.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton24.TabIndex = 5;
            this.switchButton24.ValueChanged += new System.EventHandler(this.switchButton24_ValueChanged);
            this.groupPanel6.Controls.Add(this.label11);
            this.groupPanel6.Controls.Add(this.switchButton25);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 73);
            this.label11.Name = "label11";
            this.label11.TabIndex = 6;
            this.label11.Text = "bobble";
            this.switchButton25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton25.Location = new System.Drawing.Point(120, 71);
            this.switchButton25.Name = "switchButton25";
            this.switchButton25.OffBackColor = System.Drawing.Color.Red;
            this.switchButton25.OffTextColor = System.Drawing.Color.Black;
            this.switchButton25.OnBackColor = System.Drawing.Color.Green;
            this.switchButton25.OnTextColor = System.Drawing.Color.Black;
            this.switchButton25.Size = new System.Drawing.Size(60, 16);
            this.switchButton25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton25.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton25.TabIndex = 7;
            this.switchButton25.ValueChanged += new System.EventHandler(this.switchButton25_ValueChanged);
            this.groupPanel6.Controls.Add(this.label10);
            this.groupPanel6.Controls.Add(this.switchButton26);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 95);
            this.label10.Name = "label10";
            this.label10.TabIndex = 8;
            this.label10.Text = "underwater";
            this.switchButton26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton26.Location = new System.Drawing.Point(120, 93);
            this.switchButton26.Name = "switchButton26";
            this.switchButton26.OffBackColor = System.Drawing.Color.Red;
            this.switchButton26.OffTextColor = System.Drawing.Color.Black;
            this.switchButton26.OnBackColor = System.Drawing.Color.Green;
            this.switchButton26.OnTextColor = System.Drawing.Color.Black;
            this.switchButton26.Size = new System.Drawing.Size(60, 16);
            this.switchButton26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton26.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton26.TabIndex = 9;
            this.switchButton26.ValueChanged += new System.EventHandler(this.switchButton26_ValueChanged);
            this.groupPanel6.Controls.Add(this.label17);
            this.groupPanel6.Controls.Add(this.switchButton28);
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 117);
            this.label17.Name = "label17";
            this.label17.TabIndex = 10;
            this.label17.Text = "removefog";
            this.switchButton28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton28.Location = new System.Drawing.Point(120, 115);
            this.switchButton28.Name = "switchButton28";
            this.switchButton28.OffBackColor = System.Drawing.Color.Red;
            this.switchButton28.OffTextColor = System.Drawing.Color.Black;
            this.switchButton28.OnBackColor = System.Drawing.Color.Green;
            this.switchButton28.OnTextColor = System.Drawing.Color.Black;
            this.switchButton28.Size = new System.Drawing.Size(60, 16);
            this.switchButton28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton28.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton28.TabIndex = 11;
            this.switchButton28.ValueChanged += new System.EventHandler(this.switchButton28_ValueChanged);
            this.groupPanel6.Controls.Add(this.label15);
            this.groupPanel6.Controls.Add(this.switchButton30);
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 139);
            this.label15.Name = "label15";
            this.label15.TabIndex = 12;
            this.label15.Text = "addfog";
            this.switchButton30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton30.Location = new System.Drawing.Point(120, 137);
            this.switchButton30.Name = "switchButton30";
            this.switchButton30.OffBackColor = System.Drawing.Color.Red;
            this.switchButton30.OffTextColor = System.Drawing.Color.Black;
            this.switchButton30.OnBackColor = System.Drawing.Color.Green;
            this.switchButton30.OnTextColor = System.Drawing.Color.Black;
            this.switchButton30.Size = new System.Drawing.Size(60, 16);
            this.switchButton30.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton30.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton30.TabIndex = 13;
            this.switchButton30.ValueChanged += new System.EventHandler(this.switchButton30_ValueChanged);
            this.groupPanel6.Controls.Add(this.label18);
            this.groupPanel6.Controls.Add(this.switchButton31);
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 161);
            this.label18.Name = "label18";
            this.label18.TabIndex = 14;
            this.label18.Text = "MovingHelmet";
            this.switchButton31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton31.Location = new System.Drawing.Point(120, 159);
            this.switchButton31.Name = "switchButton31";
            this.switchButton31.OffBackColor = System.Drawing.Color.Red;
            this.switchButton31.OffTextColor = System.Drawing.Color.Black;
            this.switchButton31.OnBackColor = System.Drawing.Color.Green;
            this.switchButton31.OnTextColor = System.Drawing.Color.Black;
            this.switchButton31.Size = new System.Drawing.Size(60, 16);
            this.switchButton31.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton31.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton31.TabIndex = 15;
            this.switchButton31.ValueChanged += new System.EventHandler(this.switchButton31_ValueChanged);
            this.groupPanel6.Controls.Add(this.label20);
            this.groupPanel6.Controls.Add(this.switchButton32);
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 183);
            this.label20.Name = "label20";
            this.label20.TabIndex = 16;
            this.label20.Text = "terminator";
            this.switchButton32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton32.Location = new System.Drawing.Point(120, 181);
            this.switchButton32.Name = "switchButton32";
            this.switchButton32.OffBackColor = System.Drawing.Color.Red;
            this.switchButton32.OffTextColor = System.Drawing.Color.Black;
            this.switchButton32.OnBackColor = System.Drawing.Color.Green;
            this.switchButton32.OnTextColor = System.Drawing.Color.Black;
            this.switchButton32.Size = new System.Drawing.Size(60, 16);
            this.switchButton32.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton32.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton32.TabIndex = 17;
            this.switchButton32.ValueChanged += new System.EventHandler(this.switchButton32_ValueChanged);
            this.groupPanel6.Controls.Add(this.label21);
            this.groupPanel6.Controls.Add(this.switchButton33);
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 205);
            this.label21.Name = "label21";
            this.label21.TabIndex = 18;
            this.label21.Text = "matrixvision";
            this.switchButton33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton33.Location = new System.Drawing.Point(120, 203);
            this.switchButton33.Name = "switchButton33";
            this.switchButton33.OffBackColor = System.Drawing.Color.Red;
            this.switchButton33.OffTextColor = System.Drawing.Color.Black;
            this.switchButton33.OnBackColor = System.Drawing.Color.Green;
            this.switchButton33.OnTextColor = System.Drawing.Color.Black;
            this.switchButton33.Size = new System.Drawing.Size(60, 16);
            this.switchButton33.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton33.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton33.TabIndex = 19;
            this.switchButton33.ValueChanged += new System.EventHandler(this.switchButton33_ValueChanged);
        }

        /// <summary>The switches of groupPanel8 with their labels; each label shows the flag that its handler keeps, as the first commit holds no label text for them.</summary>
        private void InitializeComponentPart10()
        {
            this.groupPanel8.Controls.Add(this.label92);
            this.groupPanel8.Controls.Add(this.switchButton40);
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(6, 7);
            this.label92.Name = "label92";
            this.label92.TabIndex = 0;
            this.label92.Text = "Bottomless";
            this.switchButton40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton40.Location = new System.Drawing.Point(120, 5);
            this.switchButton40.Name = "switchButton40";
            this.switchButton40.OffBackColor = System.Drawing.Color.Red;
            this.switchButton40.OffTextColor = System.Drawing.Color.Black;
            this.switchButton40.OnBackColor = System.Drawing.Color.Green;
            this.switchButton40.OnTextColor = System.Drawing.Color.Black;
            this.switchButton40.Size = new System.Drawing.Size(60, 16);
            this.switchButton40.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton40.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton40.TabIndex = 1;
            this.switchButton40.ValueChanged += new System.EventHandler(this.switchButton40_ValueChanged);
        }

        /// <summary>The switches of groupPanel45 with their labels; each label shows the flag that its handler keeps, as the first commit holds no label text for them.</summary>
        private void InitializeComponentPart11()
        {
            this.groupPanel45.Controls.Add(this.label310);
            this.groupPanel45.Controls.Add(this.switchButton143);
            this.label310.AutoSize = true;
            this.label310.Location = new System.Drawing.Point(6, 7);
            this.label310.Name = "label310";
            this.label310.TabIndex = 0;
            this.label310.Text = "Rightradar";
            this.switchButton143.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton143.Location = new System.Drawing.Point(120, 5);
            this.switchButton143.Name = "switchButton143";
            this.switchButton143.OffBackColor = System.Drawing.Color.Red;
            this.switchButton143.OffTextColor = System.Drawing.Color.Black;
            this.switchButton143.OnBackColor = System.Drawing.Color.Green;
            this.switchButton143.OnTextColor = System.Drawing.Color.Black;
            this.switchButton143.Size = new System.Drawing.Size(60, 16);
            this.switchButton143.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton143.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton143.TabIndex = 1;
            this.switchButton143.ValueChanged += new System.EventHandler(this.switchButton143_ValueChanged);
            this.groupPanel45.Controls.Add(this.label141);
            this.groupPanel45.Controls.Add(this.switchButton142);
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(6, 29);
            this.label141.Name = "label141";
            this.label141.TabIndex = 2;
            this.label141.Text = "Topradar";
            this.switchButton142.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton142.Location = new System.Drawing.Point(120, 27);
            this.switchButton142.Name = "switchButton142";
            this.switchButton142.OffBackColor = System.Drawing.Color.Red;
            this.switchButton142.OffTextColor = System.Drawing.Color.Black;
            this.switchButton142.OnBackColor = System.Drawing.Color.Green;
            this.switchButton142.OnTextColor = System.Drawing.Color.Black;
            this.switchButton142.Size = new System.Drawing.Size(60, 16);
            this.switchButton142.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton142.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton142.TabIndex = 3;
            this.switchButton142.ValueChanged += new System.EventHandler(this.switchButton142_ValueChanged);
            this.groupPanel45.Controls.Add(this.label149);
            this.groupPanel45.Controls.Add(this.switchButton144);
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(6, 51);
            this.label149.Name = "label149";
            this.label149.TabIndex = 4;
            this.label149.Text = "monitorhud";
            this.switchButton144.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton144.Location = new System.Drawing.Point(120, 49);
            this.switchButton144.Name = "switchButton144";
            this.switchButton144.OffBackColor = System.Drawing.Color.Red;
            this.switchButton144.OffTextColor = System.Drawing.Color.Black;
            this.switchButton144.OnBackColor = System.Drawing.Color.Green;
            this.switchButton144.OnTextColor = System.Drawing.Color.Black;
            this.switchButton144.Size = new System.Drawing.Size(60, 16);
            this.switchButton144.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton144.SwitchBackColor = System.Drawing.SystemColors.HotTrack;
            this.switchButton144.TabIndex = 5;
            this.switchButton144.ValueChanged += new System.EventHandler(this.switchButton144_ValueChanged);
        }

        private void InitializeComponentPart15() { }

        private void InitializeComponentPart16() { }

        private void InitializeComponentPart19() { }

        private void InitializeComponentPart20() { }

        private void InitializeComponentPart21() { }

        private void InitializeComponentPart22() { }
    }
}
