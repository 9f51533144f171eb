using System;
using System.Windows.Forms;

namespace A
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new CG(args));
        }
    }
}
