/*
 * Starts the Windows Forms application: it turns on visual styles, sets GDI+ text rendering off by
 * default, then runs a PairMem form until it closes.
 */
using System;
using System.Windows.Forms;

namespace puzzle
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PairMem());
        }
    }
}
