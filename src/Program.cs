/*
 * Runs the Windows Forms message loop on a new settings window.
 */
using System;
using System.Windows.Forms;

namespace BraneTia.DIS.XMLCreator
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmSettings());
        }
    }
}
