/*
 * Runs the main window in a WinForms message loop until that window closes.
 */
using System;
using System.Windows.Forms;

namespace MidiControl
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1Main());
        }
    }
}
