/*
 * Starts the Windows Forms application on a single-threaded apartment thread and runs the main
 * form until it closes.
 */
using System;
using System.Windows.Forms;

namespace PCM_DBEdit_By_Elnevio
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
