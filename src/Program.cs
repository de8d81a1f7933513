/*
 * Starts the Windows Forms app with visual styles and runs the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace FFFilterGUI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FFFMainForm());
        }
    }
}
