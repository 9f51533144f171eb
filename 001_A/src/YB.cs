using System.Drawing;
using System.Windows.Forms;

namespace A
{
    /// <summary>The update window: this version (D), the new version (C) and its changelog (fw).</summary>
    public class YB : Form
    {
        public TextBox D = new TextBox();
        public TextBox C = new TextBox();
        public TextBox fw = new TextBox();

        public YB(ref GP settings)
        {
            Text = "Update available";
            ClientSize = new Size(400, 300);
            StartPosition = FormStartPosition.CenterParent;

            D.ReadOnly = C.ReadOnly = fw.ReadOnly = true;
            D.SetBounds(12, 12, 185, 20);
            C.SetBounds(203, 12, 185, 20);
            fw.Multiline = true;
            fw.ScrollBars = ScrollBars.Vertical;
            fw.SetBounds(12, 38, 376, 221);
            Button close = new Button();
            close.Text = "Close";
            close.DialogResult = DialogResult.Cancel;
            close.SetBounds(313, 265, 75, 23);
            Controls.AddRange(new Control[] { D, C, fw, close });
            CancelButton = close;
        }
    }
}
