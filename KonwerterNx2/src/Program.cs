/*
 * Entry point: turns on visual styles and runs the converter window until it closes.
 */
using System;
using System.Windows.Forms;

namespace KonwerterNx2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new KonwerterForm());
        }
    }
}
