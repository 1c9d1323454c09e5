/*
 * Starts the Windows Forms application as a single instance, using a mutex named after the product
 * name. The first copy shows the main menu form and holds the mutex until that form closes. A
 * later copy finds the running one, kills a process named "Splash" if one exists, and exits. Also
 * declares frmPrint, a PrintForm subclass that holds only designer setup.
 */
using System;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using Leltar3000;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;

namespace Leltar3000
{
  
    static class Program
    {
        /// <summary>
        /// Set once in Main and kept static, so other code can reach the main menu form through
        /// Program.
        /// </summary>
        public static frmFo fomenu;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The Mutex constructor overwrites this out value; it is true only if this call
            // created the mutex.
            bool createdNew = true;
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(MyResolveEventHandler);
            // Every copy of the program uses the same mutex name, so only the first copy gets
            // createdNew true.
            Mutex mutex = new Mutex(true, Application.ProductName, out createdNew);
            if (createdNew)
            {
                // Makes relative paths resolve against the executable's folder, however the
                // program was launched.
                Directory.SetCurrentDirectory(Application.StartupPath);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                fomenu = new frmFo();
                Application.Run(fomenu);
                fomenu.Dispose();
                // Keeps the mutex reachable until the message loop ends; if it were collected
                // earlier, its handle could close and a second copy could start.
                GC.KeepAlive(mutex);
            }
            else
            {
                try
                {
                    
                    Process[] pp = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);

                    foreach (Process p in pp)
                    {
                        // Any process with this name but a different Id is taken to be the copy
                        // that is already running.
                        if (p.Id != Process.GetCurrentProcess().Id)
                        {

                            Process[] csts = Process.GetProcessesByName("Splash");
                            // Only the first process named "Splash" that is found is killed.
                            if (csts.GetLength(0) > 0) csts[0].Kill();

                            // If no other process matched, Main simply returns, and this copy ends
                            // without showing a form.
                            Environment.Exit(0);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }            }
        }
        /// <summary>
        /// Returning null leaves a failed assembly lookup failing, as it would without the handler.
        /// </summary>
        static System.Reflection.Assembly MyResolveEventHandler(object sender, ResolveEventArgs args)
        {
            return null;
        }
    }
    public class frmPrint : PrintForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmPrint";
        }
        #endregion
        public frmPrint()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

    }
}
