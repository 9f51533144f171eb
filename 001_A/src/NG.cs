using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>The About window.</summary>
    public class NG : Form
    {
        public NG(CG owner)
        {
            Text = "About";
            Icon = owner.Icon;
            ClientSize = new Size(280, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            Label about = new Label();
            about.Text = owner.Text + " " + Application.ProductVersion;
            about.SetBounds(12, 12, 256, 40);
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(193, 58, 75, 23);
            Controls.Add(about);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
