/*
 * Starts the application by running Form1 as the main window on a single-threaded apartment
 * thread.
 */
using System;
using System.Windows.Forms;

namespace MSR3100_Demo_CSharp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
