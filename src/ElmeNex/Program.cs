using System;
using System.Windows.Forms;

namespace ElmeNex
{
    static class Program
    {
        /// <summary>
        /// The main window, FrmMenu, shows the login itself when it loads.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmMenu());
        }
    }
}
