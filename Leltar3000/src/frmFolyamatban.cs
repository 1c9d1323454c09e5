/*
 * Builds a fixed-size, topmost window centred on screen whose only content is a bold label,
 * filling it, that asks the user to wait. It has no control box and no code that closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Leltar3000
{
    /// <summary>The small "in progress" window shown while a list fills.</summary>
    public class frmFolyamatban : Form
    {
        public frmFolyamatban()
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = "Folyamatban, kérem várjon...";
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            Controls.Add(label);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            // With the control box off there is no close button, so closing the window is left to
            // the code that showed it.
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Size = new Size(320, 90);
        }
    }
}
