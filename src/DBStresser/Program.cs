/*
 * Entry point that starts the Windows Forms message loop with FrmMain as the main form.
 */
using System;
using System.Windows.Forms;
using DBStresser.Forms;

namespace DBStresser
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }

}
