/*
 * Runs the error description form as the main window, with visual styles on.
 */
using System;
using System.Windows.Forms;

namespace ErrorDescription
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmDescription());
        }
    }
}
