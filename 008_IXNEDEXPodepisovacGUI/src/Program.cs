using IXNEDEX.Podepisovac.GUI.Windows;
using System;
using System.Windows.Forms;

namespace IXNEDEX.Podepisovac.GUI
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Only shows a message and returns; this entry point never opens a window.
            MessageBox.Show("You are running the wrong executable.");
        }
    }
}
