using System.Drawing;
using System.Windows.Forms;

using A;

namespace A {
    public sealed partial class O {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components;

        /// <summary>Clean up any resources being used.</summary>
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

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.treeView = new System.Windows.Forms.TreeView();
            this.btnSaveSoundList = new System.Windows.Forms.Button();
            this.btnSaveSound = new System.Windows.Forms.Button();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uncheckAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkChildrenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();

            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(204, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "FILL IN YOUR COMPOSER STUFF HERE";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // treeView
            this.treeView.CheckBoxes = true;
            this.treeView.ContextMenuStrip = this.contextMenuStrip;
            this.treeView.Location = new System.Drawing.Point(8, 32);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(204, 300);
            this.treeView.TabIndex = 1;
            this.treeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeViewAfterCheck);
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeViewAfterSelect);

            // contextMenuStrip
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.checkAllToolStripMenuItem,
                this.uncheckAllToolStripMenuItem,
                this.checkChildrenToolStripMenuItem
            });
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(171, 70);

            // checkAllToolStripMenuItem
            this.checkAllToolStripMenuItem.Name = "checkAllToolStripMenuItem";
            this.checkAllToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.checkAllToolStripMenuItem.Text = "Check all";
            this.checkAllToolStripMenuItem.Click += new System.EventHandler(this.OnCheckAllClick);

            // uncheckAllToolStripMenuItem
            this.uncheckAllToolStripMenuItem.Name = "uncheckAllToolStripMenuItem";
            this.uncheckAllToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.uncheckAllToolStripMenuItem.Text = "Uncheck all";
            this.uncheckAllToolStripMenuItem.Click += new System.EventHandler(this.OnUncheckAllClick);

            // btnSaveSoundList
            this.btnSaveSoundList.Location = new System.Drawing.Point(113, 338);
            this.btnSaveSoundList.Name = "btnSaveSoundList";
            this.btnSaveSoundList.Size = new System.Drawing.Size(99, 23);
            this.btnSaveSoundList.TabIndex = 2;
            this.btnSaveSoundList.Text = "Compose...";
            this.btnSaveSoundList.UseVisualStyleBackColor = true;
            this.btnSaveSoundList.Click += new System.EventHandler(this.OnSaveSoundListClick);

            // btnSaveSound
            this.btnSaveSound.Location = new System.Drawing.Point(8, 338);
            this.btnSaveSound.Name = "btnSaveSound";
            this.btnSaveSound.Size = new System.Drawing.Size(99, 23);
            this.btnSaveSound.TabIndex = 3;
            this.btnSaveSound.Text = "Save sound...";
            this.btnSaveSound.UseVisualStyleBackColor = true;
            this.btnSaveSound.Click += new System.EventHandler(this.OnSaveSoundClick);

            // checkChildrenToolStripMenuItem
            this.checkChildrenToolStripMenuItem.Name = UQ.A(1855);
            this.checkChildrenToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.checkChildrenToolStripMenuItem.Text = UQ.A(1924);
            this.checkChildrenToolStripMenuItem.Click += new System.EventHandler(this.OnCheckChildrenClick);

            // ComposerMenu
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSaveSound);
            this.Controls.Add(this.btnSaveSoundList);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.label1);
            this.Name = "ComposerMenu";
            this.Size = new System.Drawing.Size(220, 370);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Label label1;
        private TreeView treeView;
        private Button btnSaveSoundList;
        private Button btnSaveSound;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem checkAllToolStripMenuItem;
        private ToolStripMenuItem uncheckAllToolStripMenuItem;
        private ToolStripMenuItem checkChildrenToolStripMenuItem;

        #endregion
    }
}
