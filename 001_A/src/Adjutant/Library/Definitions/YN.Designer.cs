using A;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Adjutant.Library.Definitions
{
    public sealed partial class YN
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    NR.A(components);
                }
            }
            MR.A(this, disposing); // Base class dispose
        }

        private void InitializeComponent()
        {
            Tabs = UOB.A(); //new TabControl();
            ET.A(this);
            KS.A(Tabs, DockStyle.Fill);
            JS.A(Tabs, new Point(0, 0));
            UR.B(Tabs, UQ.A(0x1ec2));
            LOB.A(Tabs, 0);
            TR.B(Tabs, new Size(608, 553));
            IS.A(Tabs, 0);
            KOB.A(Tabs, new System.EventHandler(Tabs_SelectedIndexChanged));
            YR.A(this, new System.Drawing.SizeF(6F, 13F));
            XR.A(this, System.Windows.Forms.AutoScaleMode.Font);
            VR.A(WR.A(this), Tabs);
            UR.A(this, UQ.A(0x4c0b));
            TR.A(this, new Size(608, 553));
            OR.A(this, false);
        }
    }
}
