/*
 * Runs the GestionFichas form as the application's main window and writes the message of any
 * exception that escapes it to the console.
 */
using System;
using System.Windows.Forms;


namespace GesFicCom
{
    static class Program
    {

        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new GestionFichas());
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error Main: " + ex.Message );
            }
        }
    }
}
