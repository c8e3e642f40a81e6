/*
 * Starts the program with the main window placed at (100, 100) and sized to the screen's working
 * area minus 200 pixels each way; a 1920×1040 area gives 1720×840.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SRT_Lugeja
{
    static class Programm
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            RaamAken ra = new RaamAken();
            Rectangle r = Screen.GetWorkingArea(ra);
            ra.SetBounds(100, 100, r.Width - 200, r.Height - 200);

            Application.Run(ra);
        }
    }
}
