/*
 * The main window holds a top-down column of four buttons, each forwarding to a cInterface method,
 * and a status line at the bottom. cInterface receives the form so it can report progress through
 * SetText, which switches to the UI thread when called from another one. Disposing the form stops
 * cInterface's online timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PDAComm;

namespace PDAInterface
{
    /// <summary>The main window: one button for each import and a status line.</summary>
    public class frmInterface : Form
    {
        /// <summary>The PDA devices; null unless parameter "adb" is 1.</summary>
        public AdbComm adbComm;
        internal readonly cInterface iface;
        private readonly Label lblStatusz = new Label();
        public Button btnAdatatvetel, btnKeszlet, btnSzallitoi, btnVevoi;

        public frmInterface()
        {
            if (Program.prop.GetParamValue<string>("adb", "0") == "1")
                adbComm = new AdbComm();
            FlowLayoutPanel gombok = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            // The lambdas read iface only when a button is clicked, so assigning it at the end of
            // the constructor is enough.
            btnAdatatvetel = Gomb(gombok, "Adatátvétel", (s, e) => iface.Adatatvetel());
            btnKeszlet = Gomb(gombok, "Készlet átvétel", (s, e) => iface.KeszletAtvetel());
            btnSzallitoi = Gomb(gombok, "Szállítói rendelés", (s, e) => iface.RendelesAtvetel(true));
            btnVevoi = Gomb(gombok, "Vevői rendelés", (s, e) => iface.RendelesAtvetel(false));
            lblStatusz.Dock = DockStyle.Bottom;
            lblStatusz.Height = 30;
            lblStatusz.BorderStyle = BorderStyle.Fixed3D;
            // Docking is laid out from the last added control, so the bottom label takes its strip
            // first and the button panel fills what remains.
            Controls.Add(gombok);
            Controls.Add(lblStatusz);
            Text = "PDA interface";
            Size = new Size(360, 280);
            iface = new cInterface(this);
        }

        /// <summary>
        /// Creates a fixed 320×40 button, wires its handler and adds it to the panel; the returned
        /// button lets the constructor keep each one in a public field.
        /// </summary>
        private static Button Gomb(Control szulo, string szoveg, EventHandler click)
        {
            Button gomb = new Button { Text = szoveg, Width = 320, Height = 40 };
            gomb.Click += click;
            szulo.Controls.Add(gomb);
            return gomb;
        }

        /// <summary>The status line; callable from the timer's thread.</summary>
        public string Statusz { get { return lblStatusz.Text; } }

        /// <summary>
        /// Invoke blocks the calling thread until the UI thread has set the text. SetText runs
        /// again there, where InvokeRequired is false.
        /// </summary>
        public void SetText(string szoveg)
        {
            if (InvokeRequired)
                Invoke(new Action<string>(SetText), szoveg);
            else
                lblStatusz.Text = szoveg;
        }

        protected override void Dispose(bool disposing)
        {
            // Leallit disposes of the online timer, so no new round is scheduled once the window
            // is being disposed.
            if (disposing) iface.Leallit();
            base.Dispose(disposing);
        }
    }
}
