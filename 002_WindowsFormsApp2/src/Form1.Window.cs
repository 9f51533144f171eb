/*
 * The window itself: construction and disposal, the loaded map's name in the title bar, the
 * title bar's close, minimise and drag, and the state that the console handlers read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using JRPC_Client;

namespace WindowsFormsApp2
{
    public partial class Form1 : Office2007Form
    {
        // Console address of the loaded map's name (text ended by a zero byte). Not from the first
        // commit, which holds no address for it: chosen here, see README.
        private const uint MapNameAddress = 0x80000000;

        // Console addresses of the five colour slots that buttonX21_Click writes. Not from the first
        // commit, which holds no addresses for them: chosen here, see README.
        private const uint primarycolor = 0x80000100;
        private const uint secondarycolor = 0x80000101;
        private const uint emblemprimary = 0x80000102;
        private const uint emblemsecondary = 0x80000103;
        private const uint emblemtogglecolor = 0x80000104;

        // Each toggle handler applies its effect while its flag is true and restores it otherwise,
        // then flips the flag, so every flag starts true: the first switch-on applies the effect.
        private bool ViewMap = true, nite = true, removefog = true, addfog = true, MovingHelmet = true,
            Bottomless = true, terminator = true, matrixvision = true, SprintLaunch = true, underwater = true,
            bobble = true, Rightradar = true, Topradar = true, monitorhud = true;

        private IContainer components;
        private Point dragStart;

        public Form1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Reads the loaded map's name from the console and shows it in labelX2.</summary>
        private void MN()
        {
            byte[] name = JRPC.GetMemory(MapNameAddress, 32);
            int end = Array.IndexOf(name, (byte)0);
            labelX2.Text = Encoding.ASCII.GetString(name, 0, end < 0 ? name.Length : end);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                MN();
            }
            catch (Exception)
            {
            }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void panelEx1_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            dragStart = e.Location;
        }

        private void panelEx1_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                Location = new Point(Location.X + e.X - dragStart.X, Location.Y + e.Y - dragStart.Y);
            }
        }

        private void panelEx1_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }
    }
}
