using System;
using System.Windows.Forms;

namespace A
{
    /// <summary>The log the tag viewer writes its extraction results to; OG shows it under the viewer.</summary>
    public sealed class KJ : ListBox
    {
        /// <summary>Adds a line and scrolls to it; the extractors report from their own threads too.</summary>
        public void A(string line)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(A), line);
                return;
            }
            TopIndex = Items.Add(line);
        }
    }
}
