/*
 * Sets the access mode from the command-line arguments, then runs the MDIParent1 form on the STA
 * thread.
 */
using System;
using System.Windows.Forms;

namespace SolveLia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] cmdLines)
        {
            globals.tipoDiAccesso = 0; //0 accesso avanzato; 1 accesso facilitato
            // Each argument overwrites the mode, so only the last one counts. For example, "-f -x"
            // ends at 0, and "-x -f" ends at 1.
            foreach (string s in cmdLines)
            {
                switch (s)
                {
                    case "-f":
                        globals.tipoDiAccesso = 1;
                        break;
                    default:
                        globals.tipoDiAccesso = 0;
                        break;
                }
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MDIParent1());
        }
    }
}
