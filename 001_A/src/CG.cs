using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace A 
{
    public sealed class CG : Form
    {
        //--------------------------------------------------------
        //    Variables and declarations
        //--------------------------------------------------------
        #region Declarations
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.TabControl tabController;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newPlaylistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem savePlaylistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quickListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem choiceUIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useSimpleUIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useQuickPanelUIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useFullscreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem firstFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lastFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem installToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusMessage;
        private System.Windows.Forms.ToolStripMenuItem previousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shareToolStripMenuItem;
        private System.Windows.Forms.ToolStripProgressBar progressBar;

        public GP md;

        // Pending background tasks and their status messages
        private List<KeyValuePair<int, string>> pendingTasks;
        #endregion

        #region initialization and cleans
        //Constructor
        public CG(string[] args)
        {
            InitializeComponent();
            B();

            shareToolStripMenuItem.Text = Application.ProductVersion;

            pendingTasks = new List<KeyValuePair<int, string>>();

            // The loads below Invoke on this form, which needs its window handle first.
            IntPtr handle = Handle;

            foreach (string a in args)
            {
                bool dummy = ThreadPool.QueueUserWorkItem(LoadFile, (object)a);
            }
        }

        //Clear resources
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region visual components

        // Auto-generated window code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new
                System.ComponentModel.ComponentResourceManager(typeof(CG));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newPlaylistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savePlaylistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.firstFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lastFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.choiceUIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useSimpleUIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useQuickPanelUIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useFullscreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.shareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabController = new System.Windows.Forms.TabControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.preferencesToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.manualToolStripMenuItem,
            this.shareToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1349, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileToolStripMenuItem,
            this.openFolderToolStripMenuItem,
            this.newPlaylistToolStripMenuItem,
            this.savePlaylistToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openFileToolStripMenuItem
            // 
            this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            this.openFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.openFileToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.openFileToolStripMenuItem.Text = "&Open";
            this.openFileToolStripMenuItem.Click += new System.EventHandler(this.openFileToolStripMenuItem_Click);
            // 
            // openFolderToolStripMenuItem
            // 
            this.openFolderToolStripMenuItem.Enabled = false;
            this.openFolderToolStripMenuItem.Name = "openFolderToolStripMenuItem";
            this.openFolderToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openFolderToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.openFolderToolStripMenuItem.Text = "Open folder";
            this.openFolderToolStripMenuItem.Click += new System.EventHandler(this.openFolderToolStripMenuItem_Click);
            // 
            // newPlaylistToolStripMenuItem
            // 
            this.newPlaylistToolStripMenuItem.Enabled = false;
            this.newPlaylistToolStripMenuItem.Name = "newPlaylistToolStripMenuItem";
            this.newPlaylistToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.newPlaylistToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.newPlaylistToolStripMenuItem.Text = "New playlist";
            this.newPlaylistToolStripMenuItem.Click += new System.EventHandler(this.newPlaylistToolStripMenuItem_Click);
            // 
            // savePlaylistToolStripMenuItem
            // 
            this.savePlaylistToolStripMenuItem.Enabled = false;
            this.savePlaylistToolStripMenuItem.Name = "savePlaylistToolStripMenuItem";
            this.savePlaylistToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.savePlaylistToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.savePlaylistToolStripMenuItem.Text = "Save playlist";
            this.savePlaylistToolStripMenuItem.Click += new System.EventHandler(this.savePlaylistToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quickListToolStripMenuItem,
            this.previousToolStripMenuItem,
            this.toolStripSeparator1,
            this.firstFileToolStripMenuItem,
            this.lastFileToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // quickListToolStripMenuItem
            // 
            this.quickListToolStripMenuItem.Checked = true;
            this.quickListToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.quickListToolStripMenuItem.Name = "quickListToolStripMenuItem";
            this.quickListToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.quickListToolStripMenuItem.Text = "Quick list";
            this.quickListToolStripMenuItem.Click += new System.EventHandler(this.quickListToolStripMenuItem_Click);
            // 
            // previousToolStripMenuItem
            // 
            this.previousToolStripMenuItem.Name = "previousToolStripMenuItem";
            this.previousToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.previousToolStripMenuItem.Text = "Previous";
            this.previousToolStripMenuItem.Click += new System.EventHandler(this.previousToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(158, 6);
            // 
            // firstFileToolStripMenuItem
            // 
            this.firstFileToolStripMenuItem.Enabled = false;
            this.firstFileToolStripMenuItem.Name = "firstFileToolStripMenuItem";
            this.firstFileToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.firstFileToolStripMenuItem.Text = "First file";
            this.firstFileToolStripMenuItem.Click += new System.EventHandler(this.firstFileToolStripMenuItem_Click);
            // 
            // lastFileToolStripMenuItem
            // 
            this.lastFileToolStripMenuItem.Enabled = false;
            this.lastFileToolStripMenuItem.Name = "lastFileToolStripMenuItem";
            this.lastFileToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.lastFileToolStripMenuItem.Text = "Last file";
            this.lastFileToolStripMenuItem.Click += new System.EventHandler(this.lastFileToolStripMenuItem_Click);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.choiceUIToolStripMenuItem,
            this.useFullscreenToolStripMenuItem,
            this.alwaysOnTopToolStripMenuItem});
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.preferencesToolStripMenuItem.Text = "Preferences";
            // 
            // choiceUIToolStripMenuItem
            // 
            this.choiceUIToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.useSimpleUIToolStripMenuItem,
            this.useQuickPanelUIToolStripMenuItem});
            this.choiceUIToolStripMenuItem.Name = "choiceUIToolStripMenuItem";
            this.choiceUIToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.choiceUIToolStripMenuItem.Text = "UI";
            // 
            // useSimpleUIToolStripMenuItem
            // 
            this.useSimpleUIToolStripMenuItem.Name = "useSimpleUIToolStripMenuItem";
            this.useSimpleUIToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.useSimpleUIToolStripMenuItem.Text = "Use simple UI";
            this.useSimpleUIToolStripMenuItem.Click += new System.EventHandler(this.useSimpleUIToolStripMenuItem_Click);
            // 
            // useQuickPanelUIToolStripMenuItem
            // 
            this.useQuickPanelUIToolStripMenuItem.Name = "useQuickPanelUIToolStripMenuItem";
            this.useQuickPanelUIToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.useQuickPanelUIToolStripMenuItem.Text = "Use quick panel UI";
            this.useQuickPanelUIToolStripMenuItem.Click += new System.EventHandler(this.useQuickPanelUIToolStripMenuItem_Click);
            // 
            // useFullscreenToolStripMenuItem
            // 
            this.useFullscreenToolStripMenuItem.Name = "useFullscreenToolStripMenuItem";
            this.useFullscreenToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.useFullscreenToolStripMenuItem.Text = "Use fullscreen";
            this.useFullscreenToolStripMenuItem.Visible = false;
            this.useFullscreenToolStripMenuItem.Click += new System.EventHandler(this.useFullscreenToolStripMenuItem_Click);
            // 
            // alwaysOnTopToolStripMenuItem
            // 
            this.alwaysOnTopToolStripMenuItem.Name = "alwaysOnTopToolStripMenuItem";
            this.alwaysOnTopToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.alwaysOnTopToolStripMenuItem.Text = "Always on top";
            this.alwaysOnTopToolStripMenuItem.Click += new System.EventHandler(this.alwaysOnTopToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.toolStripSeparator2,
            this.checkForUpdatesToolStripMenuItem,
            this.installToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.helpToolStripMenuItem.Text = "Support";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(168, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // installToolStripMenuItem
            // 
            this.installToolStripMenuItem.Name = "installToolStripMenuItem";
            this.installToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.installToolStripMenuItem.Text = "Install";
            this.installToolStripMenuItem.Visible = false;
            this.installToolStripMenuItem.Click += new System.EventHandler(this.installToolStripMenuItem_Click);
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1});
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.manualToolStripMenuItem.Text = "Manual";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(146, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // shareToolStripMenuItem
            // 
            this.shareToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.shareToolStripMenuItem.Name = "shareToolStripMenuItem";
            this.shareToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.shareToolStripMenuItem.Text = "Download";
            // 
            // tabController
            // 
            this.tabController.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabController.Location = new System.Drawing.Point(0, 24);
            this.tabController.Name = "tabController";
            this.tabController.SelectedIndex = 0;
            this.tabController.Size = new System.Drawing.Size(1349, 684);
            this.tabController.TabIndex = 0;
            this.tabController.SelectedIndexChanged += new System.EventHandler(this.tabController_SelectedIndexChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusMessage,
            this.progressBar});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 708);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1349, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusMessage
            // 
            this.statusMessage.Name = "statusMessage";
            this.statusMessage.Size = new System.Drawing.Size(42, 17);
            this.statusMessage.Text = "Loading";
            // 
            // progressBar
            // 
            this.progressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.progressBar.Maximum = 25;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 16);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1349, 730);
            this.Controls.Add(this.tabController);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "YSFJukeBox";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CG_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        
        #region visual callbacks & sync handlers
        public int A(string a)
        {
            int rindex = 0;
            
            lock (pendingTasks)
            {
            foreach(KeyValuePair<int, string> kvp in pendingTasks)
            {
                if (kvp.Key >= rindex)
            	{
            		rindex = (kvp.Key+1);
            	}
            }

            pendingTasks.Add(new KeyValuePair<int,string>(rindex, a));
            }

            object dummy = Invoke(new MethodInvoker(
            delegate()
            {
                progressBar.Visible = true;
                statusMessage.Text = a;
            }));
            return rindex;
        }

        public void A(int index)
        {
            bool noneLeft;
            lock (pendingTasks)
            {
            for(int i = 0; i < pendingTasks.Count; ++i)
            {
            	KeyValuePair<int,string> kvp = pendingTasks[i];
            	
            	if(kvp.Key == index)
            	{
            		pendingTasks.RemoveAt(i);
            		break;
            	}
            }
            noneLeft = pendingTasks.Count == 0;
            }

            if(noneLeft)
            {
                object w0 = Invoke(new MethodInvoker(this.ResetStatus));
            }
            else
            {
                object w1 = Invoke(new MethodInvoker(this.RefreshStatus));
            }
        }

        public void A(int index, string b)
        {
            bool noneLeft;
            lock (pendingTasks)
            {
            for(int i = 0; i < pendingTasks.Count; ++i)
            {
            	KeyValuePair<int,string> kvp = pendingTasks[i];
            	
            	if(kvp.Key == index)
            	{
            		pendingTasks.RemoveAt(i);
            		break;
            	}
            }
            noneLeft = pendingTasks.Count == 0;
            }

            if(noneLeft)
            {
                object w1 = Invoke(new MethodInvoker(
                delegate()
                {
                    progressBar.Visible = false;
                    statusMessage.Text = b;
                }
                ));
            }
            else
            {
                object w2 = Invoke(new MethodInvoker(ShowLastStatus));
            }
        }
        #endregion

        #region notTheClass

        public void B()
        {
            RegistryKey p = Registry.CurrentUser.OpenSubKey("Software\\Adjutant");

            try
            {
                md = new GP(Convert.ToBase64String((byte[])p.GetValue("PreferencesBlob")));
            }
            catch
            {
                md = new GP();
            }

            previousToolStripMenuItem.Checked = md.adp.HasFlag(HP.Q);
            quickListToolStripMenuItem.Checked = !md.adp.HasFlag(HP.Q);
        }

        public void C()
        {
            if(previousToolStripMenuItem.Checked)
            {
                md.adp |= HP.Q;
            }
            else
            {
                md.adp &= ~HP.Q;
            }

            Registry.SetValue("HKEY_CURRENT_USER\\Software\\Adjutant", "PreferencesBlob", Convert.FromBase64String(md.A()));
            statusMessage.Text = "Settings saved.";
        }

        private void CG_FormClosed(object a, FormClosedEventArgs b)
        {
            C();
        }

        private void openFileToolStripMenuItem_Click(object a, EventArgs b)
        {
            OpenFileDialog o = new OpenFileDialog();
            o.InitialDirectory = md.ado;
            o.Filter = "Playlists and programs (*.lst;*.exe)|*.lst;*.exe";
            o.Multiselect = true;

            if (o.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            md.ado = new FileInfo(o.FileName).DirectoryName;

            foreach (string file in o.FileNames)
            {
                bool dummy = ThreadPool.QueueUserWorkItem(LoadFile, file);
            }
        }

        private void openFolderToolStripMenuItem_Click(object a, EventArgs b)
        {
            OpenFileDialog o = new OpenFileDialog();
            o.InitialDirectory = md.ado;
            o.Filter = "Playlists and programs (*.lst;*.exe)|*.lst;*.exe";

            if (o.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            
            md.ado = new FileInfo(o.FileName).DirectoryName;
            statusMessage.Text = "Loading " + o.SafeFileName + "...";
            OG og = (OG)tabController.SelectedTab.Controls[0];
            tabController.SelectedTab.Text = o.SafeFileName;
            og.B();

            string path = o.FileName;
            string extension = path.Substring(path.LastIndexOf(".") + 1);

            if (extension.ToLower() == "lst")
            {
                og.A(o.FileName, previousToolStripMenuItem.Checked);
            }
            else if (extension.ToLower() == "exe")
            {
                og.A(path);
            }
            else
            {
                throw new NotSupportedException();
            }
            
            statusMessage.Text = "Loaded " + o.SafeFileName + ".";
        }

        private void newPlaylistToolStripMenuItem_Click(object a, EventArgs b)
        {
            OG og = (OG)tabController.SelectedTab.Controls[0];
            string filter = md.D;
            string[] separators = new string[1];
            separators[0] = " ";

            og.qs = new List<string>(filter.Split(separators, StringSplitOptions.RemoveEmptyEntries));
            
            ((OG)tabController.SelectedTab.Controls[0]).A(previousToolStripMenuItem.Checked);
        }

        private void savePlaylistToolStripMenuItem_Click(object a, EventArgs b)
        {
            ((OG)tabController.SelectedTab.Controls[0]).B();
            tabController.TabPages.Remove(tabController.SelectedTab);
        }

        private void exitToolStripMenuItem_Click(object a, EventArgs b)
        {
            Application.Exit();
        }

        private void quickListToolStripMenuItem_Click(object a, EventArgs b)
        {
            if (quickListToolStripMenuItem.Checked)
            {
                return;
            }

            quickListToolStripMenuItem.Checked = !quickListToolStripMenuItem.Checked;
            previousToolStripMenuItem.Checked = !previousToolStripMenuItem.Checked;

            if (tabController.TabPages.Count > 0)
            {
                ((OG)tabController.SelectedTab.Controls[0]).A(previousToolStripMenuItem.Checked);
            }
        }

        private void previousToolStripMenuItem_Click(object a, EventArgs b)
        {
            if (previousToolStripMenuItem.Checked)
            {
                return;
            }

            previousToolStripMenuItem.Checked = !previousToolStripMenuItem.Checked;
            quickListToolStripMenuItem.Checked = !quickListToolStripMenuItem.Checked;

            if (tabController.TabPages.Count > 0)
            {
                ((OG)tabController.SelectedTab.Controls[0]).A(previousToolStripMenuItem.Checked);
            }
        }

        private void firstFileToolStripMenuItem_Click(object a, EventArgs b)
        {
            ((OG)tabController.SelectedTab.Controls[0]).C();
        }

        private void lastFileToolStripMenuItem_Click(object a, EventArgs b)
        {
            ((OG)tabController.SelectedTab.Controls[0]).D();
        }

        private void useSimpleUIToolStripMenuItem_Click(object a, EventArgs b)
        {
        	System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
        	fileDialog.Filter = "All files (*.*)|*.*";
        	fileDialog.FileName = "simple.xml";
        	
           if( fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
           {
            return;
           }

           File.WriteAllBytes(fileDialog.FileName, Properties.Resources.SimpleUI);

           DialogResult result = MessageBox.Show(this, "File saved.");
        }

        private void useQuickPanelUIToolStripMenuItem_Click(object a, EventArgs b)
        {
        	System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
        	fileDialog.Filter = "All files (*.*)|*.*";
        	fileDialog.FileName = "quickpanel.xml";
        	
           if( fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
           {
                return;
           }

           File.WriteAllBytes(fileDialog.FileName, Properties.Resources.QuickPanelUI);

           DialogResult result = MessageBox.Show(this, "File saved.");
        }
        
        private void useFullscreenToolStripMenuItem_Click(object a, EventArgs b)
        {
        	System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
        	fileDialog.InitialDirectory = Application.StartupPath;
        	fileDialog.Filter = "ZIP archives (*.zip)|*.zip";
        	fileDialog.FileName = "latest.zip";
        	
            if( fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            bool dummy = ThreadPool.QueueUserWorkItem(DownloadFile, fileDialog.FileName);
        }

        private void alwaysOnTopToolStripMenuItem_Click(object a, EventArgs b)
        {
            new QN().GUI_CallBack_OpenCarnellCode();
        }
        
        private void aboutToolStripMenuItem_Click(object a, EventArgs b)
        {
        	NG about = new NG(this);
            DialogResult result = about.ShowDialog(this);
        }

        private void checkForUpdatesToolStripMenuItem_Click(object a, EventArgs b)
        {
            bool dummy = ThreadPool.QueueUserWorkItem(CheckForUpdates, (object)true);
        }
        
        private void installToolStripMenuItem_Click(object a, EventArgs b)
        {
        	DialogResult result = MessageBox.Show(this,
                              "Install now? The application will be closed.",
                              "Adjutant",
                              MessageBoxButtons.YesNo,
                              MessageBoxIcon.Question
                           );
            
            if (result != System.Windows.Forms.DialogResult.Yes)
                return;

			String installCommand = "install";
			String installOption = "silent";
            
            File.WriteAllBytes(Application.StartupPath + '\\' + "Installer.exe",
                           Properties.Resources.Installer);
            
            ProcessStartInfo pi = new ProcessStartInfo();
            
            pi.FileName = Application.StartupPath + '\\' + "Installer.exe";
            pi.Arguments = installCommand + " " + installOption;
            Process dummy = Process.Start(pi);

            Application.Exit();
        }

        private void helpToolStripMenuItem1_Click(object a, EventArgs b)
        {
            File.WriteAllBytes("Manual.chm", Properties.Resources.Manual);
            
            Process dummy = Process.Start("Manual.chm");
        }
        
        private void tabController_SelectedIndexChanged(object a, EventArgs b)
        {
            if (tabController.TabPages.Count == 0)
            {
                openFolderToolStripMenuItem.Enabled = newPlaylistToolStripMenuItem.Enabled = savePlaylistToolStripMenuItem.Enabled = false;
                firstFileToolStripMenuItem.Enabled = lastFileToolStripMenuItem.Enabled = false;
                return;
            }

            OG c = (OG)tabController.SelectedTab.Controls[0];
            openFolderToolStripMenuItem.Enabled = newPlaylistToolStripMenuItem.Enabled = savePlaylistToolStripMenuItem.Enabled = true;
            firstFileToolStripMenuItem.Enabled = lastFileToolStripMenuItem.Enabled = c.qu;
            openFolderToolStripMenuItem.Enabled = newPlaylistToolStripMenuItem.Enabled = c.qu;
            previousToolStripMenuItem.Checked = c.AlternateView;
            quickListToolStripMenuItem.Checked = !c.AlternateView;
            previousToolStripMenuItem.Enabled = quickListToolStripMenuItem.Enabled = c.qu;
        }

        private void LoadFile(object a)
        {
            string ThreadPoolParam = (string)a;

            //--------------------------------
            string fileName = ThreadPoolParam.Substring(ThreadPoolParam.LastIndexOf("\\") + 1);
            string extension = fileName.Substring(fileName.LastIndexOf(".") + 1);

            int rindex = A("Loading " + fileName + "...");

            //--------------------------------
            TabPage page = new TabPage(fileName);
            OG m = new OG(md);
            page.Controls.Add(m);
            m.Dock = System.Windows.Forms.DockStyle.Fill;

            //--------------------------------
            try
            {
                m.qs = new List<string>(md.D.Split(new char[1] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                
                if (extension.ToLower() == "lst")
                {
                    m.A(ThreadPoolParam, previousToolStripMenuItem.Checked);
                }
                else if (extension.ToLower() == "exe")
                {
                    m.A(ThreadPoolParam);
                }
                else
                {
                    throw new NotSupportedException();
                }
				
				object dummy1 = Invoke(new MethodInvoker(
				delegate()
				{
	                tabController.TabPages.Add(page);
	                tabController_SelectedIndexChanged(null, null);
				}));
                A(rindex);
            }
            catch
            {
            	A(rindex, "Unable to load file " + fileName + ".");
				object dummy2 = Invoke(new MethodInvoker(
				delegate()
				{
	                MessageBox.Show(this,
	                        "Unable to load file "+fileName+", it is not a playlist nor a .exe",
	                        "Error",
	                        MessageBoxButtons.OK,
	                        MessageBoxIcon.Hand);
                }));
            }
        }
        
        private void DownloadFile(object a)
        {
            int rindex = A("Downloading...");
            
            try
            {
                    WebClient wc = new WebClient();
                    wc.DownloadFile(Adjutant.Properties.Settings.Default.UpdateServer + "latest.zip", (string)a);
                    A(rindex);
            }
            catch
            {
                A(rindex, "Download failed.");
            }
        }
        
        //--------------------------------------------------------
        //
        // Determines if there's a new Adjutant's version out there
        // and shows its changelog.
        //
        //--------------------------------------------------------
        private void CheckForUpdates(object a)
        {
            bool verbose = (bool)a;
            int rindex = A("Checking for updates...");

            string VersionURL = Adjutant.Properties.Settings.Default.UpdateServer + "version.txt";
            string ChangelogURL = Adjutant.Properties.Settings.Default.UpdateServer + "changelog.txt";
                                      
            try
            {
                WebClient wc = new WebClient();
                string updatedVersion = wc.DownloadString(VersionURL); 
                // Something like "0.1a-7979779f0"

                string[] remoteParts = updatedVersion.Split(new char[1] { '.' });
                string[] localParts = Application.ProductVersion.Split(new char[1] { '.' });

                //
                // Compare version numbers. Theorically I could use some epic one-liner with .Replace+int.Parse,
                // yet potentially if int.Parse fails then there would be an exception. No thanks
                //
                bool updateAvailable = false;

                for(int i = 0; i < 4; i++)
                {
                    if (int.Parse(remoteParts[i]) > int.Parse(localParts[i]))
                    {
                        updateAvailable = true;
                        break;
                    }
                    else if (int.Parse(remoteParts[i]) < int.Parse(localParts[i]))
                    {
                        updateAvailable = false;
                        break;
                    }
                }

                if (updateAvailable)
                {
                    YB updateDialog = new YB(ref md);
                    updateDialog.D.Text = Application.ProductVersion;
                    updateDialog.C.Text = updatedVersion;
                    updateDialog.fw.Text = wc.DownloadString(ChangelogURL);

                    object dummy = Invoke(new MethodInvoker(
                    delegate()
                    {
                        DialogResult res = updateDialog.ShowDialog(this);
                    }));
                    
                    A(rindex);
                }
                else
                {
                    A(rindex);
					object dummy1 = Invoke(new MethodInvoker(
                    delegate()
					{
                        if (verbose)
                        {
                        	DialogResult result = MessageBox.Show(this,
                        		"You are using the latest version.",
                        		"Adjutant",
                        		MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
					}));
                }
            }
            catch (Exception netException)
            {
                A(rindex, "Update check failed.");

                if (verbose)
                {
				   object dummy2 = Invoke(new MethodInvoker(
                   delegate()
                   {
                        DialogResult result = MessageBox.Show(this,
                        "Unable to check for updates: " + netException.Message,
                        "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                   }));
                }
            }
        }

        private void ResetStatus()
        {
            progressBar.Visible = false;
            statusMessage.Text = "Ready";
        }
        
        private void RefreshStatus()
        {
            try
            {
                lock (pendingTasks)
                statusMessage.Text = pendingTasks[pendingTasks.Count -1].Value;
            }
            catch 
            {
                progressBar.Visible = false;
                statusMessage.Text = "Ready";
            }
        }
        
        private void ShowLastStatus()
        {
            lock (pendingTasks)
            statusMessage.Text = pendingTasks[pendingTasks.Count -1].Value;
        }
        #endregion
    }
}
