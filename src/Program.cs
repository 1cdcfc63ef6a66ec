using System;
using System.Windows.Forms;

namespace MaxiBioWindowsApplication
{
    static class Program
    {
        /// <summary>
        /// Der vil altid være et startpunkt for et C# program typisk i en 
        /// metode som er navngivet Main (store M). Den vil typisk være i en 
        /// klasse som er navngivet Program (store P).
        /// I en Windows Form applikation kan koden ser sådan ud, som 
        /// overlades til .net at finde og starte (kalde) metoden Main.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Must run before any form is created, or controls keep the classic look.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Run blocks until the main form closes, which ends the program.
            Application.Run(new MaxiBioMainForm());
        }
    }
}
