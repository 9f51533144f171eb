/*
 * Lays out skin pickers with Set buttons, a forge pallet toggle and spawn buttons for items hidden
 * in map files.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace WindowsFormsApp2
{
	public partial class Form1 : Office2007Form
	{
        /// <summary>
        /// Each skin combo box lists the same eleven skins in the same order.
        /// </summary>
        private void InitializeComponentPart18()
        {
            this.comboBoxEx41.FormattingEnabled = true;
            this.comboBoxEx41.ItemHeight = 21;
            this.comboBoxEx41.Items.AddRange(new object[] {
            this.comboItem403,
            this.comboItem404,
            this.comboItem405,
            this.comboItem406,
            this.comboItem407,
            this.comboItem408,
            this.comboItem409,
            this.comboItem410,
            this.comboItem411,
            this.comboItem412,
            this.comboItem413});
            this.comboBoxEx41.Location = new System.Drawing.Point(70, 163);
            this.comboBoxEx41.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEx41.Name = "comboBoxEx41";
            this.comboBoxEx41.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx41.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.comboBoxEx41.TabIndex = 388;
            this.comboBoxEx41.Text = "Select Skin";
            // 
            // comboItem403
            // 
            this.comboItem403.Text = "Default";
            // 
            // comboItem404
            // 
            this.comboItem404.Text = "Spawn Point";
            // 
            // comboItem405
            // 
            this.comboItem405.Text = "Red/Orange";
            // 
            // comboItem406
            // 
            this.comboItem406.Text = "Green";
            // 
            // comboItem407
            // 
            this.comboItem407.Text = "White";
            // 
            // comboItem408
            // 
            this.comboItem408.Text = "Skull";
            // 
            // comboItem409
            // 
            this.comboItem409.Text = "Blinking Light";
            // 
            // comboItem410
            // 
            this.comboItem410.Text = "Grass";
            // 
            // comboItem411
            // 
            this.comboItem411.Text = "Green Plasma";
            // 
            // comboItem412
            // 
            this.comboItem412.Text = "Blue Plasma";
            // 
            // comboItem413
            // 
            this.comboItem413.Text = "UNSC Decals";
            // 
            // comboBoxEx40
            // 
            this.comboBoxEx40.DisplayMember = "Text";
            this.comboBoxEx40.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx40.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx40.FormattingEnabled = true;
            this.comboBoxEx40.ItemHeight = 21;
            this.comboBoxEx40.Items.AddRange(new object[] {
            this.comboItem392,
            this.comboItem393,
            this.comboItem394,
            this.comboItem395,
            this.comboItem396,
            this.comboItem397,
            this.comboItem398,
            this.comboItem399,
            this.comboItem400,
            this.comboItem401,
            this.comboItem402});
            this.comboBoxEx40.Location = new System.Drawing.Point(70, 131);
            this.comboBoxEx40.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEx40.Name = "comboBoxEx40";
            this.comboBoxEx40.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx40.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.comboBoxEx40.TabIndex = 387;
            this.comboBoxEx40.Text = "Select Skin";
            // 
            // comboItem392
            // 
            this.comboItem392.Text = "Default";
            // 
            // comboItem393
            // 
            this.comboItem393.Text = "Spawn Point";
            // 
            // comboItem394
            // 
            this.comboItem394.Text = "Red/Orange";
            // 
            // comboItem395
            // 
            this.comboItem395.Text = "Green";
            // 
            // comboItem396
            // 
            this.comboItem396.Text = "White";
            // 
            // comboItem397
            // 
            this.comboItem397.Text = "Skull";
            // 
            // comboItem398
            // 
            this.comboItem398.Text = "Blinking Light";
            // 
            // comboItem399
            // 
            this.comboItem399.Text = "Grass";
            // 
            // comboItem400
            // 
            this.comboItem400.Text = "Green Plasma";
            // 
            // comboItem401
            // 
            this.comboItem401.Text = "Blue Plasma";
            // 
            // comboItem402
            // 
            this.comboItem402.Text = "UNSC Decals";
            // 
            // comboBoxEx39
            // 
            this.comboBoxEx39.DisplayMember = "Text";
            this.comboBoxEx39.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx39.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx39.FormattingEnabled = true;
            this.comboBoxEx39.ItemHeight = 21;
            this.comboBoxEx39.Items.AddRange(new object[] {
            this.comboItem381,
            this.comboItem382,
            this.comboItem383,
            this.comboItem384,
            this.comboItem385,
            this.comboItem386,
            this.comboItem387,
            this.comboItem388,
            this.comboItem389,
            this.comboItem390,
            this.comboItem391});
            this.comboBoxEx39.Location = new System.Drawing.Point(70, 100);
            this.comboBoxEx39.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEx39.Name = "comboBoxEx39";
            this.comboBoxEx39.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx39.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.comboBoxEx39.TabIndex = 386;
            this.comboBoxEx39.Text = "Select Skin";
            // 
            // comboItem381
            // 
            this.comboItem381.Text = "Default";
            // 
            // comboItem382
            // 
            this.comboItem382.Text = "Spawn Point";
            // 
            // comboItem383
            // 
            this.comboItem383.Text = "Red/Orange";
            // 
            // comboItem384
            // 
            this.comboItem384.Text = "Green";
            // 
            // comboItem385
            // 
            this.comboItem385.Text = "White";
            // 
            // comboItem386
            // 
            this.comboItem386.Text = "Skull";
            // 
            // comboItem387
            // 
            this.comboItem387.Text = "Blinking Light";
            // 
            // comboItem388
            // 
            this.comboItem388.Text = "Grass";
            // 
            // comboItem389
            // 
            this.comboItem389.Text = "Green Plasma";
            // 
            // comboItem390
            // 
            this.comboItem390.Text = "Blue Plasma";
            // 
            // comboItem391
            // 
            this.comboItem391.Text = "UNSC Decals";
            // 
            // comboBoxEx37
            // 
            this.comboBoxEx37.DisplayMember = "Text";
            this.comboBoxEx37.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx37.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx37.FormattingEnabled = true;
            this.comboBoxEx37.ItemHeight = 21;
            this.comboBoxEx37.Items.AddRange(new object[] {
            this.comboItem370,
            this.comboItem371,
            this.comboItem372,
            this.comboItem373,
            this.comboItem374,
            this.comboItem375,
            this.comboItem376,
            this.comboItem377,
            this.comboItem378,
            this.comboItem379,
            this.comboItem380});
            this.comboBoxEx37.Location = new System.Drawing.Point(70, 67);
            this.comboBoxEx37.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEx37.Name = "comboBoxEx37";
            this.comboBoxEx37.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx37.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.comboBoxEx37.TabIndex = 385;
            this.comboBoxEx37.Text = "Select Skin";
            // 
            // comboItem370
            // 
            this.comboItem370.Text = "Default";
            // 
            // comboItem371
            // 
            this.comboItem371.Text = "Spawn Point";
            // 
            // comboItem372
            // 
            this.comboItem372.Text = "Red/Orange";
            // 
            // comboItem373
            // 
            this.comboItem373.Text = "Green";
            // 
            // comboItem374
            // 
            this.comboItem374.Text = "White";
            // 
            // comboItem375
            // 
            this.comboItem375.Text = "Skull";
            // 
            // comboItem376
            // 
            this.comboItem376.Text = "Blinking Light";
            // 
            // comboItem377
            // 
            this.comboItem377.Text = "Grass";
            // 
            // comboItem378
            // 
            this.comboItem378.Text = "Green Plasma";
            // 
            // comboItem379
            // 
            this.comboItem379.Text = "Blue Plasma";
            // 
            // comboItem380
            // 
            this.comboItem380.Text = "UNSC Decals";
            // 
            // comboBoxEx36
            // 
            this.comboBoxEx36.DisplayMember = "Text";
            this.comboBoxEx36.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx36.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx36.FormattingEnabled = true;
            this.comboBoxEx36.ItemHeight = 21;
            this.comboBoxEx36.Items.AddRange(new object[] {
            this.comboItem326,
            this.comboItem327,
            this.comboItem328,
            this.comboItem362,
            this.comboItem363,
            this.comboItem364,
            this.comboItem365,
            this.comboItem366,
            this.comboItem367,
            this.comboItem368,
            this.comboItem369});
            this.comboBoxEx36.Location = new System.Drawing.Point(70, 35);
            this.comboBoxEx36.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEx36.Name = "comboBoxEx36";
            this.comboBoxEx36.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx36.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.comboBoxEx36.TabIndex = 384;
            this.comboBoxEx36.Text = "Select Skin";
            // 
            // comboItem326
            // 
            this.comboItem326.Text = "Default";
            // 
            // comboItem327
            // 
            this.comboItem327.Text = "Spawn Point";
            // 
            // comboItem328
            // 
            this.comboItem328.Text = "Red/Orange";
            // 
            // comboItem362
            // 
            this.comboItem362.Text = "Green";
            // 
            // comboItem363
            // 
            this.comboItem363.Text = "White";
            // 
            // comboItem364
            // 
            this.comboItem364.Text = "Skull";
            // 
            // comboItem365
            // 
            this.comboItem365.Text = "Blinking Light";
            // 
            // comboItem366
            // 
            this.comboItem366.Text = "Grass";
            // 
            // comboItem367
            // 
            this.comboItem367.Text = "Green Plasma";
            // 
            // comboItem368
            // 
            this.comboItem368.Text = "Blue Plasma";
            // 
            // comboItem369
            // 
            this.comboItem369.Text = "UNSC Decals";
            // 
            // comboBoxEx35
            // 
            this.comboBoxEx35.DisplayMember = "Text";
            this.comboBoxEx35.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx35.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx35.FormattingEnabled = true;
            this.comboBoxEx35.ItemHeight = 21;
            this.comboBoxEx35.Items.AddRange(new object[] {
            this.comboItem315,
            this.comboItem316,
            this.comboItem317,
            this.comboItem318,
            this.comboItem319,
            this.comboItem320,
            this.comboItem321,
            this.comboItem322,
            this.comboItem323,
            this.comboItem324,
            this.comboItem325});
            this.comboBoxEx35.Location = new System.Drawing.Point(70, 2);
            this.comboBoxEx35.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEx35.Name = "comboBoxEx35";
            this.comboBoxEx35.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx35.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.comboBoxEx35.TabIndex = 383;
            this.comboBoxEx35.Text = "Select Skin";
            // 
            // comboItem315
            // 
            this.comboItem315.Text = "Default";
            // 
            // comboItem316
            // 
            this.comboItem316.Text = "Spawn Point";
            // 
            // comboItem317
            // 
            this.comboItem317.Text = "Red/Orange";
            // 
            // comboItem318
            // 
            this.comboItem318.Text = "Green";
            // 
            // comboItem319
            // 
            this.comboItem319.Text = "White";
            // 
            // comboItem320
            // 
            this.comboItem320.Text = "Skull";
            // 
            // comboItem321
            // 
            this.comboItem321.Text = "Blinking Light";
            // 
            // comboItem322
            // 
            this.comboItem322.Text = "Grass";
            // 
            // comboItem323
            // 
            this.comboItem323.Text = "Green Plasma";
            // 
            // comboItem324
            // 
            this.comboItem324.Text = "Blue Plasma";
            // 
            // comboItem325
            // 
            this.comboItem325.Text = "UNSC Decals";
            // 
            // buttonX87
            // 
            this.buttonX87.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX87.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX87.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX87.Location = new System.Drawing.Point(171, 234);
            this.buttonX87.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX87.Name = "buttonX87";
            this.buttonX87.Size = new System.Drawing.Size(21, 14);
            this.buttonX87.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX87.TabIndex = 382;
            this.buttonX87.Text = "Set";
            this.buttonX87.TextColor = System.Drawing.Color.Black;
            this.buttonX87.Click += new System.EventHandler(this.buttonX87_Click);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label108.Location = new System.Drawing.Point(35, 233);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(35, 13);
            this.label108.TabIndex = 381;
            this.label108.Text = "Ghost";
            // 
            // buttonX86
            // 
            this.buttonX86.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX86.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX86.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX86.Location = new System.Drawing.Point(171, 203);
            this.buttonX86.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX86.Name = "buttonX86";
            this.buttonX86.Size = new System.Drawing.Size(21, 14);
            this.buttonX86.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX86.TabIndex = 379;
            this.buttonX86.Text = "Set";
            this.buttonX86.TextColor = System.Drawing.Color.Black;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.BackColor = System.Drawing.Color.Transparent;
            this.label107.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label107.Location = new System.Drawing.Point(31, 200);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(39, 13);
            this.label107.TabIndex = 378;
            this.label107.Text = "Falcon";
            // 
            // buttonX85
            // 
            this.buttonX85.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX85.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX85.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX85.Location = new System.Drawing.Point(171, 172);
            this.buttonX85.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX85.Name = "buttonX85";
            this.buttonX85.Size = new System.Drawing.Size(21, 14);
            this.buttonX85.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX85.TabIndex = 376;
            this.buttonX85.Text = "Set";
            this.buttonX85.TextColor = System.Drawing.Color.Black;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.BackColor = System.Drawing.Color.Transparent;
            this.label106.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label106.Location = new System.Drawing.Point(21, 168);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(49, 13);
            this.label106.TabIndex = 375;
            this.label106.Text = "Banshee";
            // 
            // buttonX80
            // 
            this.buttonX80.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX80.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX80.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX80.Location = new System.Drawing.Point(171, 140);
            this.buttonX80.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX80.Name = "buttonX80";
            this.buttonX80.Size = new System.Drawing.Size(21, 14);
            this.buttonX80.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX80.TabIndex = 373;
            this.buttonX80.Text = "Set";
            this.buttonX80.TextColor = System.Drawing.Color.Black;
            // 
            // buttonX81
            // 
            this.buttonX81.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX81.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX81.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX81.Location = new System.Drawing.Point(171, 108);
            this.buttonX81.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX81.Name = "buttonX81";
            this.buttonX81.Size = new System.Drawing.Size(21, 14);
            this.buttonX81.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX81.TabIndex = 372;
            this.buttonX81.Text = "Set";
            this.buttonX81.TextColor = System.Drawing.Color.Black;
            // 
            // buttonX82
            // 
            this.buttonX82.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX82.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX82.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX82.Location = new System.Drawing.Point(171, 77);
            this.buttonX82.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX82.Name = "buttonX82";
            this.buttonX82.Size = new System.Drawing.Size(21, 14);
            this.buttonX82.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX82.TabIndex = 371;
            this.buttonX82.Text = "Set";
            this.buttonX82.TextColor = System.Drawing.Color.Black;
            // 
            // buttonX83
            // 
            this.buttonX83.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX83.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX83.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX83.Location = new System.Drawing.Point(171, 46);
            this.buttonX83.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX83.Name = "buttonX83";
            this.buttonX83.Size = new System.Drawing.Size(21, 14);
            this.buttonX83.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX83.TabIndex = 370;
            this.buttonX83.Text = "Set";
            this.buttonX83.TextColor = System.Drawing.Color.Black;
            // 
            // buttonX84
            // 
            this.buttonX84.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX84.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX84.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX84.Location = new System.Drawing.Point(171, 13);
            this.buttonX84.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX84.Name = "buttonX84";
            this.buttonX84.Size = new System.Drawing.Size(21, 14);
            this.buttonX84.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX84.TabIndex = 369;
            this.buttonX84.Text = "Set";
            this.buttonX84.TextColor = System.Drawing.Color.Black;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.BackColor = System.Drawing.Color.Transparent;
            this.label100.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label100.Location = new System.Drawing.Point(21, 136);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(49, 13);
            this.label100.TabIndex = 353;
            this.label100.Text = "Scropion";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.BackColor = System.Drawing.Color.Transparent;
            this.label102.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label102.Location = new System.Drawing.Point(32, 102);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(38, 13);
            this.label102.TabIndex = 352;
            this.label102.Text = "Wraith";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.BackColor = System.Drawing.Color.Transparent;
            this.label103.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label103.Location = new System.Drawing.Point(39, 72);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(32, 13);
            this.label103.TabIndex = 351;
            this.label103.Text = "Revy";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.BackColor = System.Drawing.Color.Transparent;
            this.label104.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label104.Location = new System.Drawing.Point(13, 40);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(57, 13);
            this.label104.TabIndex = 350;
            this.label104.Text = "Mongoose";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.BackColor = System.Drawing.Color.Transparent;
            this.label105.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label105.Location = new System.Drawing.Point(21, 7);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(48, 13);
            this.label105.TabIndex = 349;
            this.label105.Text = "Warthog";
            // 
            // groupPanel32
            // 
            this.groupPanel32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.groupPanel32.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel32.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel32.Controls.Add(this.comboBoxEx38);
            this.groupPanel32.Controls.Add(this.comboBoxEx34);
            this.groupPanel32.Controls.Add(this.comboBoxEx29);
            this.groupPanel32.Controls.Add(this.comboBoxEx28);
            this.groupPanel32.Controls.Add(this.buttonX79);
            this.groupPanel32.Controls.Add(this.buttonX78);
            this.groupPanel32.Controls.Add(this.buttonX77);
            this.groupPanel32.Controls.Add(this.buttonX76);
            this.groupPanel32.Controls.Add(this.buttonX75);
            this.groupPanel32.Controls.Add(this.label99);
            this.groupPanel32.Controls.Add(this.label98);
            this.groupPanel32.Controls.Add(this.label96);
            this.groupPanel32.Controls.Add(this.label95);
            this.groupPanel32.Controls.Add(this.label94);
            this.groupPanel32.Controls.Add(this.comboBoxEx27);
            this.groupPanel32.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel32.Location = new System.Drawing.Point(82, 14);
            this.groupPanel32.Name = "groupPanel32";
            this.groupPanel32.Size = new System.Drawing.Size(221, 185);
            this.groupPanel32.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel32.Style.BackColorGradientAngle = 90;
            this.groupPanel32.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel32.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel32.Style.BorderBottomWidth = 1;
            this.groupPanel32.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel32.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel32.Style.BorderLeftWidth = 1;
            this.groupPanel32.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel32.Style.BorderRightWidth = 1;
            this.groupPanel32.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel32.Style.BorderTopWidth = 1;
            this.groupPanel32.Style.CornerDiameter = 4;
            this.groupPanel32.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel32.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel32.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel32.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel32.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel32.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel32.TabIndex = 0;
            this.groupPanel32.Text = "Weapons";
            // 
            // comboBoxEx38
            // 
            this.comboBoxEx38.DisplayMember = "Text";
            this.comboBoxEx38.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx38.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx38.FormattingEnabled = true;
            this.comboBoxEx38.ItemHeight = 21;
            this.comboBoxEx38.Items.AddRange(new object[] {
            this.comboItem304,
            this.comboItem305,
            this.comboItem306,
            this.comboItem307,
            this.comboItem308,
            this.comboItem309,
            this.comboItem310,
            this.comboItem311,
            this.comboItem312,
            this.comboItem313,
            this.comboItem314});
            this.comboBoxEx38.Location = new System.Drawing.Point(70, 126);
            this.comboBoxEx38.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEx38.Name = "comboBoxEx38";
            this.comboBoxEx38.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx38.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.comboBoxEx38.TabIndex = 377;
            this.comboBoxEx38.Text = "Select Skin";
            // 
            // comboItem304
            // 
            this.comboItem304.Text = "Default";
            // 
            // comboItem305
            // 
            this.comboItem305.Text = "Spawn Point";
            // 
            // comboItem306
            // 
            this.comboItem306.Text = "Red/Orange";
            // 
            // comboItem307
            // 
            this.comboItem307.Text = "Green";
            // 
            // comboItem308
            // 
            this.comboItem308.Text = "White";
            // 
            // comboItem309
            // 
            this.comboItem309.Text = "Skull";
            // 
            // comboItem310
            // 
            this.comboItem310.Text = "Blinking Light";
            // 
            // comboItem311
            // 
            this.comboItem311.Text = "Grass";
            // 
            // comboItem312
            // 
            this.comboItem312.Text = "Green Plasma";
            // 
            // comboItem313
            // 
            this.comboItem313.Text = "Blue Plasma";
            // 
            // comboItem314
            // 
            this.comboItem314.Text = "UNSC Decals";
            // 
            // comboBoxEx34
            // 
            this.comboBoxEx34.DisplayMember = "Text";
            this.comboBoxEx34.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx34.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx34.FormattingEnabled = true;
            this.comboBoxEx34.ItemHeight = 21;
            this.comboBoxEx34.Items.AddRange(new object[] {
            this.comboItem293,
            this.comboItem294,
            this.comboItem295,
            this.comboItem296,
            this.comboItem297,
            this.comboItem298,
            this.comboItem299,
            this.comboItem300,
            this.comboItem301,
            this.comboItem302,
            this.comboItem303});
            this.comboBoxEx34.Location = new System.Drawing.Point(70, 95);
            this.comboBoxEx34.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEx34.Name = "comboBoxEx34";
            this.comboBoxEx34.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx34.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.comboBoxEx34.TabIndex = 376;
            this.comboBoxEx34.Text = "Select Skin";
            // 
            // comboItem293
            // 
            this.comboItem293.Text = "Default";
            // 
            // comboItem294
            // 
            this.comboItem294.Text = "Spawn Point";
            // 
            // comboItem295
            // 
            this.comboItem295.Text = "Red/Orange";
            // 
            // comboItem296
            // 
            this.comboItem296.Text = "Green";
            // 
            // comboItem297
            // 
            this.comboItem297.Text = "White";
            // 
            // comboItem298
            // 
            this.comboItem298.Text = "Skull";
            // 
            // comboItem299
            // 
            this.comboItem299.Text = "Blinking Light";
            // 
            // comboItem300
            // 
            this.comboItem300.Text = "Grass";
            // 
            // comboItem301
            // 
            this.comboItem301.Text = "Green Plasma";
            // 
            // comboItem302
            // 
            this.comboItem302.Text = "Blue Plasma";
            // 
            // comboItem303
            // 
            this.comboItem303.Text = "UNSC Decals";
            // 
            // comboBoxEx29
            // 
            this.comboBoxEx29.DisplayMember = "Text";
            this.comboBoxEx29.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx29.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx29.FormattingEnabled = true;
            this.comboBoxEx29.ItemHeight = 21;
            this.comboBoxEx29.Items.AddRange(new object[] {
            this.comboItem282,
            this.comboItem283,
            this.comboItem284,
            this.comboItem285,
            this.comboItem286,
            this.comboItem287,
            this.comboItem288,
            this.comboItem289,
            this.comboItem290,
            this.comboItem291,
            this.comboItem292});
            this.comboBoxEx29.Location = new System.Drawing.Point(70, 64);
            this.comboBoxEx29.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEx29.Name = "comboBoxEx29";
            this.comboBoxEx29.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx29.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.comboBoxEx29.TabIndex = 375;
            this.comboBoxEx29.Text = "Select Skin";
            // 
            // comboItem282
            // 
            this.comboItem282.Text = "Default";
            // 
            // comboItem283
            // 
            this.comboItem283.Text = "Spawn Point";
            // 
            // comboItem284
            // 
            this.comboItem284.Text = "Red/Orange";
            // 
            // comboItem285
            // 
            this.comboItem285.Text = "Green";
            // 
            // comboItem286
            // 
            this.comboItem286.Text = "White";
            // 
            // comboItem287
            // 
            this.comboItem287.Text = "Skull";
            // 
            // comboItem288
            // 
            this.comboItem288.Text = "Blinking Light";
            // 
            // comboItem289
            // 
            this.comboItem289.Text = "Grass";
            // 
            // comboItem290
            // 
            this.comboItem290.Text = "Green Plasma";
            // 
            // comboItem291
            // 
            this.comboItem291.Text = "Blue Plasma";
            // 
            // comboItem292
            // 
            this.comboItem292.Text = "UNSC Decals";
            // 
            // comboBoxEx28
            // 
            this.comboBoxEx28.DisplayMember = "Text";
            this.comboBoxEx28.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx28.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx28.FormattingEnabled = true;
            this.comboBoxEx28.ItemHeight = 21;
            this.comboBoxEx28.Items.AddRange(new object[] {
            this.comboItem260,
            this.comboItem261,
            this.comboItem262,
            this.comboItem263,
            this.comboItem264,
            this.comboItem265,
            this.comboItem277,
            this.comboItem278,
            this.comboItem279,
            this.comboItem280,
            this.comboItem281});
            this.comboBoxEx28.Location = new System.Drawing.Point(70, 33);
            this.comboBoxEx28.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEx28.Name = "comboBoxEx28";
            this.comboBoxEx28.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx28.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.comboBoxEx28.TabIndex = 374;
            this.comboBoxEx28.Text = "Select Skin";
            // 
            // comboItem260
            // 
            this.comboItem260.Text = "Default";
            // 
            // comboItem261
            // 
            this.comboItem261.Text = "Spawn Point";
            // 
            // comboItem262
            // 
            this.comboItem262.Text = "Red/Orange";
            // 
            // comboItem263
            // 
            this.comboItem263.Text = "Green";
            // 
            // comboItem264
            // 
            this.comboItem264.Text = "White";
            // 
            // comboItem265
            // 
            this.comboItem265.Text = "Skull";
            // 
            // comboItem277
            // 
            this.comboItem277.Text = "Blinking Light";
            // 
            // comboItem278
            // 
            this.comboItem278.Text = "Grass";
            // 
            // comboItem279
            // 
            this.comboItem279.Text = "Green Plasma";
            // 
            // comboItem280
            // 
            this.comboItem280.Text = "Blue Plasma";
            // 
            // comboItem281
            // 
            this.comboItem281.Text = "UNSC Decals";
            // 
            // buttonX79
            // 
            this.buttonX79.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX79.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX79.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX79.Location = new System.Drawing.Point(171, 137);
            this.buttonX79.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX79.Name = "buttonX79";
            this.buttonX79.Size = new System.Drawing.Size(21, 14);
            this.buttonX79.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX79.TabIndex = 373;
            this.buttonX79.Text = "Set";
            this.buttonX79.TextColor = System.Drawing.Color.Black;
            this.buttonX79.Click += new System.EventHandler(this.buttonX79_Click);
            // 
            // buttonX78
            // 
            this.buttonX78.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX78.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX78.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX78.Location = new System.Drawing.Point(171, 106);
            this.buttonX78.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX78.Name = "buttonX78";
            this.buttonX78.Size = new System.Drawing.Size(21, 14);
            this.buttonX78.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX78.TabIndex = 372;
            this.buttonX78.Text = "Set";
            this.buttonX78.TextColor = System.Drawing.Color.Black;
            this.buttonX78.Click += new System.EventHandler(this.buttonX78_Click);
            // 
            // buttonX77
            // 
            this.buttonX77.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX77.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX77.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX77.Location = new System.Drawing.Point(171, 75);
            this.buttonX77.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX77.Name = "buttonX77";
            this.buttonX77.Size = new System.Drawing.Size(21, 14);
            this.buttonX77.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX77.TabIndex = 371;
            this.buttonX77.Text = "Set";
            this.buttonX77.TextColor = System.Drawing.Color.Black;
            this.buttonX77.Click += new System.EventHandler(this.buttonX77_Click);
            // 
            // buttonX76
            // 
            this.buttonX76.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX76.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX76.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX76.Location = new System.Drawing.Point(171, 44);
            this.buttonX76.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX76.Name = "buttonX76";
            this.buttonX76.Size = new System.Drawing.Size(21, 14);
            this.buttonX76.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX76.TabIndex = 370;
            this.buttonX76.Text = "Set";
            this.buttonX76.TextColor = System.Drawing.Color.Black;
            this.buttonX76.Click += new System.EventHandler(this.buttonX76_Click);
            // 
            // buttonX75
            // 
            this.buttonX75.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX75.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX75.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX75.Location = new System.Drawing.Point(171, 13);
            this.buttonX75.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX75.Name = "buttonX75";
            this.buttonX75.Size = new System.Drawing.Size(21, 14);
            this.buttonX75.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX75.TabIndex = 369;
            this.buttonX75.Text = "Set";
            this.buttonX75.TextColor = System.Drawing.Color.Black;
            this.buttonX75.Click += new System.EventHandler(this.buttonX75_Click);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.BackColor = System.Drawing.Color.Transparent;
            this.label99.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label99.Location = new System.Drawing.Point(1, 131);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(69, 13);
            this.label99.TabIndex = 353;
            this.label99.Text = "Plasma Pistol";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.BackColor = System.Drawing.Color.Transparent;
            this.label98.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label98.Location = new System.Drawing.Point(44, 99);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(26, 13);
            this.label98.TabIndex = 352;
            this.label98.Text = "Dmr";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.BackColor = System.Drawing.Color.Transparent;
            this.label96.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label96.Location = new System.Drawing.Point(31, 68);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(37, 13);
            this.label96.TabIndex = 351;
            this.label96.Text = "Sniper";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.BackColor = System.Drawing.Color.Transparent;
            this.label95.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label95.Location = new System.Drawing.Point(22, 38);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(48, 13);
            this.label95.TabIndex = 350;
            this.label95.Text = "Magnum";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.BackColor = System.Drawing.Color.Transparent;
            this.label94.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label94.Location = new System.Drawing.Point(5, 7);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(65, 13);
            this.label94.TabIndex = 349;
            this.label94.Text = "Assault Rifle";
            // 
            // comboBoxEx27
            // 
            this.comboBoxEx27.DisplayMember = "Text";
            this.comboBoxEx27.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx27.ForeColor = System.Drawing.Color.White;
            this.comboBoxEx27.FormattingEnabled = true;
            this.comboBoxEx27.ItemHeight = 21;
            this.comboBoxEx27.Items.AddRange(new object[] {
            this.comboItem266,
            this.comboItem267,
            this.comboItem268,
            this.comboItem269,
            this.comboItem270,
            this.comboItem271,
            this.comboItem272,
            this.comboItem273,
            this.comboItem274,
            this.comboItem275,
            this.comboItem276});
            this.comboBoxEx27.Location = new System.Drawing.Point(70, 1);
            this.comboBoxEx27.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBoxEx27.Name = "comboBoxEx27";
            this.comboBoxEx27.Size = new System.Drawing.Size(97, 27);
            this.comboBoxEx27.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.comboBoxEx27.TabIndex = 341;
            this.comboBoxEx27.Text = "Select Skin";
            // 
            // comboItem266
            // 
            this.comboItem266.Text = "Default";
            // 
            // comboItem267
            // 
            this.comboItem267.Text = "Spawn Point";
            // 
            // comboItem268
            // 
            this.comboItem268.Text = "Red/Orange";
            // 
            // comboItem269
            // 
            this.comboItem269.Text = "Green";
            // 
            // comboItem270
            // 
            this.comboItem270.Text = "White";
            // 
            // comboItem271
            // 
            this.comboItem271.Text = "Skull";
            // 
            // comboItem272
            // 
            this.comboItem272.Text = "Blinking Light";
            // 
            // comboItem273
            // 
            this.comboItem273.Text = "Grass";
            // 
            // comboItem274
            // 
            this.comboItem274.Text = "Green Plasma";
            // 
            // comboItem275
            // 
            this.comboItem275.Text = "Blue Plasma";
            // 
            // comboItem276
            // 
            this.comboItem276.Text = "UNSC Decals";
            // 
            // superTabItem14
            // 
            this.superTabItem14.AttachedControl = this.superTabControlPanel14;
            this.superTabItem14.GlobalItem = false;
            this.superTabItem14.Name = "superTabItem14";
            this.superTabItem14.Text = "Skins";
            // 
            // superTabControlPanel32
            // 
            this.superTabControlPanel32.Controls.Add(this.pictureBox15);
            this.superTabControlPanel32.Controls.Add(this.groupPanel60);
            this.superTabControlPanel32.Controls.Add(this.groupPanel59);
            this.superTabControlPanel32.Controls.Add(this.groupPanel58);
            this.superTabControlPanel32.Controls.Add(this.groupPanel57);
            this.superTabControlPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel32.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel32.Name = "superTabControlPanel32";
            this.superTabControlPanel32.Size = new System.Drawing.Size(892, 386);
            this.superTabControlPanel32.TabIndex = 0;
            this.superTabControlPanel32.TabItem = this.superTabItem31;
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox15.Image = global::Infinity.Properties.Resources.Capture2;
            this.pictureBox15.Location = new System.Drawing.Point(336, 174);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(197, 192);
            this.pictureBox15.TabIndex = 178;
            this.pictureBox15.TabStop = false;
            // 
            // groupPanel60
            // 
            this.groupPanel60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.groupPanel60.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel60.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel60.Controls.Add(this.labelX27);
            this.groupPanel60.Controls.Add(this.checkBoxX23);
            this.groupPanel60.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel60.Location = new System.Drawing.Point(537, 174);
            this.groupPanel60.Name = "groupPanel60";
            this.groupPanel60.Size = new System.Drawing.Size(323, 188);
            this.groupPanel60.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel60.Style.BackColorGradientAngle = 90;
            this.groupPanel60.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel60.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel60.Style.BorderBottomWidth = 1;
            this.groupPanel60.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel60.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel60.Style.BorderLeftWidth = 1;
            this.groupPanel60.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel60.Style.BorderRightWidth = 1;
            this.groupPanel60.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel60.Style.BorderTopWidth = 1;
            this.groupPanel60.Style.CornerDiameter = 4;
            this.groupPanel60.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel60.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel60.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel60.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel60.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel60.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel60.TabIndex = 3;
            this.groupPanel60.Text = "Modded Forge Pallet";
            // 
            // labelX27
            // 
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.ForeColor = System.Drawing.Color.Lime;
            this.labelX27.Location = new System.Drawing.Point(27, 38);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(270, 126);
            this.labelX27.Symbol = "\uF060";
            this.labelX27.TabIndex = 349;
            this.labelX27.Text = "Once Checked, This Will Modify The Forge Pallet\r\n\r\nAssault Rifle = Data Core\r\nDM" +
    "R = Skull\r\nGrenade Launcher = Flag\r\nMagnum = Bomb\r\nRocket = Spartan\r\nShotgun = Eli" +
    "te\r\nSniper = Monitor";
            // 
            // checkBoxX23
            // 
            this.checkBoxX23.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxX23.Location = new System.Drawing.Point(66, 12);
            this.checkBoxX23.Name = "checkBoxX23";
            this.checkBoxX23.Size = new System.Drawing.Size(168, 20);
            this.checkBoxX23.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.checkBoxX23.TabIndex = 348;
            this.checkBoxX23.Text = "Enable/Disable";
            this.checkBoxX23.CheckedChanged += new System.EventHandler(this.checkBoxX23_CheckedChanged);
            // 
            // groupPanel59
            // 
            this.groupPanel59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.groupPanel59.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel59.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel59.Controls.Add(this.label192);
            this.groupPanel59.Controls.Add(this.label191);
            this.groupPanel59.Controls.Add(this.buttonX145);
            this.groupPanel59.Controls.Add(this.buttonX146);
            this.groupPanel59.Controls.Add(this.buttonX147);
            this.groupPanel59.Controls.Add(this.buttonX148);
            this.groupPanel59.Controls.Add(this.buttonX149);
            this.groupPanel59.Controls.Add(this.buttonX150);
            this.groupPanel59.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel59.Location = new System.Drawing.Point(619, 21);
            this.groupPanel59.Name = "groupPanel59";
            this.groupPanel59.Size = new System.Drawing.Size(259, 117);
            this.groupPanel59.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.groupPanel59.Style.BackColorGradientAngle = 90;
            this.groupPanel59.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel59.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel59.Style.BorderBottomWidth = 1;
            this.groupPanel59.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel59.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel59.Style.BorderLeftWidth = 1;
            this.groupPanel59.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel59.Style.BorderRightWidth = 1;
            this.groupPanel59.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel59.Style.BorderTopWidth = 1;
            this.groupPanel59.Style.CornerDiameter = 4;
            this.groupPanel59.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel59.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel59.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel59.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel59.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel59.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel59.TabIndex = 2;
            this.groupPanel59.Text = "Hidden in The Map Files";
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.BackColor = System.Drawing.Color.Transparent;
            this.label192.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label192.Location = new System.Drawing.Point(143, 7);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(97, 13);
            this.label192.TabIndex = 330;
            this.label192.Text = "Campaign Vehicles";
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.BackColor = System.Drawing.Color.Transparent;
            this.label191.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.label191.Location = new System.Drawing.Point(27, 7);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(78, 13);
            this.label191.TabIndex = 329;
            this.label191.Text = "Special Turrets";
            // 
            // buttonX145
            // 
            this.buttonX145.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX145.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX145.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX145.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX145.Location = new System.Drawing.Point(-4, 45);
            this.buttonX145.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX145.Name = "buttonX145";
            this.buttonX145.Size = new System.Drawing.Size(135, 19);
            this.buttonX145.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX145.TabIndex = 289;
            this.buttonX145.Text = "Plasma Shade Turret";
            this.buttonX145.TextColor = System.Drawing.SystemColors.InfoText;
            this.buttonX145.Click += new System.EventHandler(this.buttonX145_Click);
            // 
            // buttonX146
            // 
            this.buttonX146.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX146.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX146.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX146.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX146.Location = new System.Drawing.Point(135, 22);
            this.buttonX146.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX146.Name = "buttonX146";
            this.buttonX146.Size = new System.Drawing.Size(118, 19);
            this.buttonX146.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX146.TabIndex = 292;
            this.buttonX146.Text = "Troop Warthog";
            this.buttonX146.TextColor = System.Drawing.SystemColors.InfoText;
            this.buttonX146.Click += new System.EventHandler(this.buttonX146_Click);
            // 
            // buttonX147
            // 
            this.buttonX147.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX147.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX147.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX147.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX147.Location = new System.Drawing.Point(135, 68);
            this.buttonX147.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX147.Name = "buttonX147";
            this.buttonX147.Size = new System.Drawing.Size(118, 19);
            this.buttonX147.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX147.TabIndex = 287;
            this.buttonX147.Text = "Destroyed Warthog";
            this.buttonX147.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.buttonX147.Click += new System.EventHandler(this.buttonX147_Click);
            // 
            // buttonX148
            // 
            this.buttonX148.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX148.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX148.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX148.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX148.Location = new System.Drawing.Point(135, 44);
            this.buttonX148.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX148.Name = "buttonX148";
            this.buttonX148.Size = new System.Drawing.Size(118, 19);
            this.buttonX148.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX148.TabIndex = 291;
            this.buttonX148.Text = "Turretless Warthog";
            this.buttonX148.TextColor = System.Drawing.SystemColors.InfoText;
            this.buttonX148.Click += new System.EventHandler(this.buttonX148_Click);
            // 
            // buttonX149
            // 
            this.buttonX149.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX149.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX149.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX149.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX149.Location = new System.Drawing.Point(-4, 22);
            this.buttonX149.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX149.Name = "buttonX149";
            this.buttonX149.Size = new System.Drawing.Size(135, 19);
            this.buttonX149.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX149.TabIndex = 288;
            this.buttonX149.Text = "Fuel Rod Shade Turret";
            this.buttonX149.TextColor = System.Drawing.SystemColors.InfoText;
            this.buttonX149.Click += new System.EventHandler(this.buttonX149_Click);
            // 
            // buttonX150
            // 
            this.buttonX150.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX150.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.buttonX150.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonX150.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX150.Location = new System.Drawing.Point(-4, 68);
            this.buttonX150.Margin = new System.Windows.Forms.Padding(2);
            this.buttonX150.Name = "buttonX150";
            this.buttonX150.Size = new System.Drawing.Size(135, 19);
            this.buttonX150.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX150.TabIndex = 290;
            this.buttonX150.Text = "Shade Turret/Default";
            this.buttonX150.TextColor = System.Drawing.SystemColors.InfoText;
            this.buttonX150.Click += new System.EventHandler(this.buttonX150_Click);
        }

    }
}
