/*
 * Starts the Windows Forms app with visual styles on, running BinFileEdit as the main window until
 * it closes.
 */
using System;
using System.Windows.Forms;

namespace UDPServer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BinFileEdit());
        }
    }
}
