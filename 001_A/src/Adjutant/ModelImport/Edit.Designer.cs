namespace Adjutant.ModelImport {
    public sealed partial class Edit : System.Windows.Forms.UserControl {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer SplitEdit;
        private System.Windows.Forms.SplitContainer SplitExplorer;
        private System.Windows.Forms.TreeView TreeProperty;
        private System.Windows.Forms.Button ButtonNone;
        private System.Windows.Forms.Button ButtonAll;
        private System.Windows.Forms.Button ButtonInvert;
        private System.Windows.Forms.Button Load;
        private System.Windows.Forms.Integration.ElementHost wpfHolder;
        private MDX mdxPanel;
        private System.Windows.Forms.ContextMenuStrip AllBoxContextMenu;
        private System.Windows.Forms.ToolStripMenuItem Toolstripmenuitem_CheckAll;
        private System.Windows.Forms.ToolStripMenuItem Toolstripmenuitem_UncheckAll;
        private System.Windows.Forms.ToolStripMenuItem Toolstripmenuitem_FollowSelection;
        private System.Windows.Forms.ToolStripMenuItem Toolstripmenuitem_CheckSelection;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox TextBox_SearchMarkerName;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.SplitEdit = new System.Windows.Forms.SplitContainer();
            this.SplitExplorer = new System.Windows.Forms.SplitContainer();
            this.TreeProperty = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TextBox_SearchMarkerName = new System.Windows.Forms.TextBox();
            this.ButtonNone = new System.Windows.Forms.Button();
            this.ButtonAll = new System.Windows.Forms.Button();
            this.ButtonInvert = new System.Windows.Forms.Button();
            this.Load = new System.Windows.Forms.Button();
            this.wpfHolder = new System.Windows.Forms.Integration.ElementHost();
            this.mdxPanel = new Adjutant.ModelImport.MDX();
            this.AllBoxContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Toolstripmenuitem_CheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.Toolstripmenuitem_UncheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.Toolstripmenuitem_FollowSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.Toolstripmenuitem_CheckSelection = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.SplitEdit)).BeginInit();
            this.SplitEdit.Panel1.SuspendLayout();
            this.SplitEdit.Panel2.SuspendLayout();
            this.SplitEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitExplorer)).BeginInit();
            this.SplitExplorer.Panel1.SuspendLayout();
            this.SplitExplorer.Panel2.SuspendLayout();
            this.SplitExplorer.SuspendLayout();
            this.panel1.SuspendLayout();
            this.AllBoxContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // SplitEdit
            // 
            this.SplitEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitEdit.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitEdit.IsSplitterFixed = true;
            this.SplitEdit.Location = new System.Drawing.Point(0, 0);
            this.SplitEdit.Name = "SplitEdit";
            // 
            // SplitEdit.Panel1
            // 
            this.SplitEdit.Panel1.Controls.Add(this.SplitExplorer);
            this.SplitEdit.Panel1MinSize = 170;
            // 
            // SplitEdit.Panel2
            // 
            this.SplitEdit.Panel2.Controls.Add(this.wpfHolder);
            this.SplitEdit.Size = new System.Drawing.Size(750, 500);
            this.SplitEdit.SplitterDistance = 200;
            this.SplitEdit.TabIndex = 0;
            // 
            // SplitExplorer
            // 
            this.SplitExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitExplorer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitExplorer.IsSplitterFixed = true;
            this.SplitExplorer.Location = new System.Drawing.Point(0, 0);
            this.SplitExplorer.Name = "SplitExplorer";
            this.SplitExplorer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitExplorer.Panel1
            // 
            this.SplitExplorer.Panel1.Controls.Add(this.TreeProperty);
            this.SplitExplorer.Panel1.Controls.Add(this.panel1);
            // 
            // SplitExplorer.Panel2
            // 
            this.SplitExplorer.Panel2.Controls.Add(this.Load);
            this.SplitExplorer.Panel2.Controls.Add(this.ButtonNone);
            this.SplitExplorer.Panel2.Controls.Add(this.ButtonAll);
            this.SplitExplorer.Panel2.Controls.Add(this.ButtonInvert);
            this.SplitExplorer.Panel2MinSize = 120;
            this.SplitExplorer.Size = new System.Drawing.Size(200, 500);
            this.SplitExplorer.SplitterDistance = 369;
            this.SplitExplorer.TabIndex = 0;
            // 
            // TreeProperty
            // 
            this.TreeProperty.CheckBoxes = true;
            this.TreeProperty.ContextMenuStrip = this.AllBoxContextMenu;
            this.TreeProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TreeProperty.Location = new System.Drawing.Point(0, 0);
            this.TreeProperty.Name = "TreeProperty";
            this.TreeProperty.Size = new System.Drawing.Size(200, 348);
            this.TreeProperty.TabIndex = 0;
            this.TreeProperty.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TreeProperty_AfterCheck);
            this.TreeProperty.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeProperty_AfterSelect);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.TextBox_SearchMarkerName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 348);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 21);
            this.panel1.TabIndex = 4;
            // 
            // TextBox_SearchMarkerName
            // 
            this.TextBox_SearchMarkerName.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TextBox_SearchMarkerName.Location = new System.Drawing.Point(0, -1);
            this.TextBox_SearchMarkerName.Name = "TextBox_SearchMarkerName";
            this.TextBox_SearchMarkerName.Size = new System.Drawing.Size(198, 20);
            this.TextBox_SearchMarkerName.TabIndex = 1;
            this.TextBox_SearchMarkerName.TextChanged += new System.EventHandler(this.TextBox_SearchMarkerName_TextChanged);
            // 
            // Load
            // 
            this.Load.Location = new System.Drawing.Point(45, 95);
            this.Load.Name = "Load";
            this.Load.Size = new System.Drawing.Size(110, 23);
            this.Load.TabIndex = 3;
            this.Load.Text = "Export Selected";
            this.Load.UseVisualStyleBackColor = true;
            this.Load.Click += new System.EventHandler(this.Load_Click);
            // 
            // ButtonNone
            // 
            this.ButtonNone.Location = new System.Drawing.Point(45, 66);
            this.ButtonNone.Name = "ButtonNone";
            this.ButtonNone.Size = new System.Drawing.Size(110, 23);
            this.ButtonNone.TabIndex = 2;
            this.ButtonNone.Text = "Uncheck All";
            this.ButtonNone.UseVisualStyleBackColor = true;
            this.ButtonNone.Click += new System.EventHandler(this.ButtonNone_Click);
            // 
            // ButtonAll
            // 
            this.ButtonAll.Location = new System.Drawing.Point(45, 37);
            this.ButtonAll.Name = "ButtonAll";
            this.ButtonAll.Size = new System.Drawing.Size(110, 23);
            this.ButtonAll.TabIndex = 1;
            this.ButtonAll.Text = "Check All";
            this.ButtonAll.UseVisualStyleBackColor = true;
            this.ButtonAll.Click += new System.EventHandler(this.ButtonAll_Click);
            // 
            // ButtonInvert
            // 
            this.ButtonInvert.Location = new System.Drawing.Point(45, 8);
            this.ButtonInvert.Name = "ButtonInvert";
            this.ButtonInvert.Size = new System.Drawing.Size(110, 23);
            this.ButtonInvert.TabIndex = 0;
            this.ButtonInvert.Text = "Invert";
            this.ButtonInvert.UseVisualStyleBackColor = true;
            this.ButtonInvert.Click += new System.EventHandler(this.ButtonInvert_Click);
            // 
            // wpfHolder
            // 
            this.wpfHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpfHolder.Location = new System.Drawing.Point(0, 0);
            this.wpfHolder.Name = "wpfHolder";
            this.wpfHolder.Size = new System.Drawing.Size(546, 500);
            this.wpfHolder.TabIndex = 0;
            this.wpfHolder.Text = "wpfHolder";
            this.wpfHolder.Child = this.mdxPanel;
            // 
            // AllBoxContextMenu
            // 
            this.AllBoxContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Toolstripmenuitem_CheckAll,
            this.Toolstripmenuitem_UncheckAll,
            this.Toolstripmenuitem_FollowSelection,
            this.Toolstripmenuitem_CheckSelection});
            this.AllBoxContextMenu.Name = "AllBoxContextMenu";
            this.AllBoxContextMenu.Size = new System.Drawing.Size(188, 92);
            // 
            // Toolstripmenuitem_CheckAll
            // 
            this.Toolstripmenuitem_CheckAll.Name = "Toolstripmenuitem_CheckAll";
            this.Toolstripmenuitem_CheckAll.Size = new System.Drawing.Size(187, 22);
            this.Toolstripmenuitem_CheckAll.Text = "Check all below";
            this.Toolstripmenuitem_CheckAll.Click += new System.EventHandler(this.Toolstripmenuitem_CheckAll_Click);
            // 
            // Toolstripmenuitem_UncheckAll
            // 
            this.Toolstripmenuitem_UncheckAll.Name = "Toolstripmenuitem_UncheckAll";
            this.Toolstripmenuitem_UncheckAll.Size = new System.Drawing.Size(187, 22);
            this.Toolstripmenuitem_UncheckAll.Text = "Uncheck all below";
            this.Toolstripmenuitem_UncheckAll.Click += new System.EventHandler(this.Toolstripmenuitem_UncheckAll_Click);
            // 
            // Toolstripmenuitem_FollowSelection
            // 
            this.Toolstripmenuitem_FollowSelection.Name = "Toolstripmenuitem_FollowSelection";
            this.Toolstripmenuitem_FollowSelection.Size = new System.Drawing.Size(187, 22);
            this.Toolstripmenuitem_FollowSelection.Text = "Follow selection below";
            this.Toolstripmenuitem_FollowSelection.Visible = false;
            this.Toolstripmenuitem_FollowSelection.Click += new System.EventHandler(this.Toolstripmenuitem_FollowSelection_Click);
            // 
            // Toolstripmenuitem_CheckSelection
            // 
            this.Toolstripmenuitem_CheckSelection.Name = "Toolstripmenuitem_CheckSelection";
            this.Toolstripmenuitem_CheckSelection.Size = new System.Drawing.Size(187, 22);
            this.Toolstripmenuitem_CheckSelection.Text = "Check only this selection";
            this.Toolstripmenuitem_CheckSelection.Visible = false;
            this.Toolstripmenuitem_CheckSelection.Click += new System.EventHandler(this.Toolstripmenuitem_CheckSelection_Click);
            // 
            // Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SplitEdit);
            this.Name = "Edit";
            this.Size = new System.Drawing.Size(750, 500);
            this.SplitEdit.Panel1.ResumeLayout(false);
            this.SplitEdit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitEdit)).EndInit();
            this.SplitEdit.ResumeLayout(false);
            this.SplitExplorer.Panel1.ResumeLayout(false);
            this.SplitExplorer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitExplorer)).EndInit();
            this.SplitExplorer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.AllBoxContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
