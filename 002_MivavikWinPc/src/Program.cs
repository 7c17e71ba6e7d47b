/*
 * Starts the program by running the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace Mivavik.WinPc
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmMain());
        }
    }
}
