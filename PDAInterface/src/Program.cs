/*
 * Sets the program's folder as the working directory, so relative paths such as "input" resolve
 * beside the executable, and makes sure that folder exists. It then opens the parameter store from
 * the configured connection string and runs the main window.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Leltar3000;

namespace PDAInterface
{
    static class Program
    {
        /// <summary>The parameter store of the shared database.</summary>
        public static cParameterek prop;

        [STAThread]
        static void Main()
        {
            Directory.SetCurrentDirectory(Application.StartupPath);
            Directory.CreateDirectory("input");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // prop must be set before frmInterface is built, because its constructor and the
            // cInterface it creates both read parameters from it.
            prop = new cParameterek(ConfigurationManager.ConnectionStrings["PDAInterface.Properties.Settings.interfaceConnectionString"].ConnectionString);
            Application.Run(new frmInterface());
        }
    }
}
