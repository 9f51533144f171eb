namespace Adjutant.Forms
{
    partial class ScenarioStructureBSPConverterForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMapName = new System.Windows.Forms.Label();
            this.m_treeViewStructure = new System.Windows.Forms.TreeView();
            this.m_contextMenuStructure = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_menuItemCheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.m_menuItemUncheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.m_menuItemCheckPermutation = new System.Windows.Forms.ToolStripMenuItem();
            this.m_menuItemCheckSame = new System.Windows.Forms.ToolStripMenuItem();
            this.m_menuItemUncheckSame = new System.Windows.Forms.ToolStripMenuItem();
            this.m_buttonOk = new System.Windows.Forms.Button();
            this.m_buttonCancel = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.m_contextMenuStructure.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMapName
            // 
            this.lblMapName.AutoEllipsis = true;
            this.lblMapName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMapName.Location = new System.Drawing.Point(8, 6);
            this.lblMapName.Name = "lblMapName";
            this.lblMapName.Size = new System.Drawing.Size(204, 23);
            this.lblMapName.TabIndex = 0;
            this.lblMapName.Text = "MapName";
            this.lblMapName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_treeViewStructure
            // 
            this.m_treeViewStructure.CheckBoxes = true;
            this.m_treeViewStructure.ContextMenuStrip = this.m_contextMenuStructure;
            this.m_treeViewStructure.Location = new System.Drawing.Point(8, 55);
            this.m_treeViewStructure.Name = "m_treeViewStructure";
            this.m_treeViewStructure.Size = new System.Drawing.Size(204, 300);
            this.m_treeViewStructure.TabIndex = 1;
            this.m_treeViewStructure.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.m_updateChecks);
            this.m_treeViewStructure.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.m_updateDisplay);
            // 
            // m_contextMenuStructure
            // 
            this.m_contextMenuStructure.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_menuItemCheckAll,
            this.m_menuItemUncheckAll,
            this.m_menuItemCheckPermutation,
            this.m_menuItemCheckSame,
            this.m_menuItemUncheckSame});
            this.m_contextMenuStructure.Name = "m_contextMenuStructure";
            this.m_contextMenuStructure.Size = new System.Drawing.Size(188, 114);
            // 
            // m_menuItemCheckAll
            // 
            this.m_menuItemCheckAll.Name = "m_menuItemCheckAll";
            this.m_menuItemCheckAll.Size = new System.Drawing.Size(187, 22);
            this.m_menuItemCheckAll.Text = "Check All";
            this.m_menuItemCheckAll.Click += new System.EventHandler(this.m_menuItemClick_CheckAll);
            // 
            // m_menuItemUncheckAll
            // 
            this.m_menuItemUncheckAll.Name = "m_menuItemUncheckAll";
            this.m_menuItemUncheckAll.Size = new System.Drawing.Size(187, 22);
            this.m_menuItemUncheckAll.Text = "Uncheck All";
            this.m_menuItemUncheckAll.Click += new System.EventHandler(this.m_menuItemClick_UncheckAll);
            // 
            // m_menuItemCheckPermutation
            // 
            this.m_menuItemCheckPermutation.Name = "m_menuItemCheckPermutation";
            this.m_menuItemCheckPermutation.Size = new System.Drawing.Size(187, 22);
            this.m_menuItemCheckPermutation.Text = "Check Permutation";
            this.m_menuItemCheckPermutation.Enabled = false;
            this.m_menuItemCheckPermutation.Click += new System.EventHandler(this.m_menuItemClick_CheckPermutation);
            // 
            // m_menuItemCheckSame
            // 
            this.m_menuItemCheckSame.Name = "m_menuItemCheckSame";
            this.m_menuItemCheckSame.Size = new System.Drawing.Size(187, 22);
            this.m_menuItemCheckSame.Text = "Check Same";
            this.m_menuItemCheckSame.Click += new System.EventHandler(this.m_menuItemClick_CheckSame);
            // 
            // m_menuItemUncheckSame
            // 
            this.m_menuItemUncheckSame.Name = "m_menuItemUncheckSame";
            this.m_menuItemUncheckSame.Size = new System.Drawing.Size(187, 22);
            this.m_menuItemUncheckSame.Text = "Uncheck Same";
            this.m_menuItemUncheckSame.Click += new System.EventHandler(this.m_menuItemClick_UncheckSame);
            // 
            // m_buttonOk
            // 
            this.m_buttonOk.Location = new System.Drawing.Point(113, 361);
            this.m_buttonOk.Name = "m_buttonOk";
            this.m_buttonOk.Size = new System.Drawing.Size(99, 23);
            this.m_buttonOk.TabIndex = 2;
            this.m_buttonOk.Text = "Convert!!";
            this.m_buttonOk.UseVisualStyleBackColor = true;
            this.m_buttonOk.Click += new System.EventHandler(this.m_buttonClick_Ok);
            // 
            // m_buttonCancel
            // 
            this.m_buttonCancel.Location = new System.Drawing.Point(8, 361);
            this.m_buttonCancel.Name = "m_buttonCancel";
            this.m_buttonCancel.Size = new System.Drawing.Size(99, 23);
            this.m_buttonCancel.TabIndex = 3;
            this.m_buttonCancel.Text = "Cancel";
            this.m_buttonCancel.UseVisualStyleBackColor = true;
            this.m_buttonCancel.Click += new System.EventHandler(this.m_buttonClick_Cancel);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(52, 32);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(117, 17);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // ScenarioStructureBSPConverterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.m_buttonCancel);
            this.Controls.Add(this.m_buttonOk);
            this.Controls.Add(this.m_treeViewStructure);
            this.Controls.Add(this.lblMapName);
            this.Name = "ScenarioStructureBSPConverterForm";
            this.Size = new System.Drawing.Size(220, 391);
            this.m_contextMenuStructure.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblMapName;
        private System.Windows.Forms.TreeView m_treeViewStructure;
        private System.Windows.Forms.Button m_buttonOk;
        private System.Windows.Forms.Button m_buttonCancel;
        private System.Windows.Forms.ContextMenuStrip m_contextMenuStructure;
        private System.Windows.Forms.ToolStripMenuItem m_menuItemCheckAll;
        private System.Windows.Forms.ToolStripMenuItem m_menuItemUncheckAll;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ToolStripMenuItem m_menuItemCheckPermutation;
        private System.Windows.Forms.ToolStripMenuItem m_menuItemCheckSame;
        private System.Windows.Forms.ToolStripMenuItem m_menuItemUncheckSame;
    }
}
