/*
 * RendelesValaszto is a reusable tick-list dialog: a grid whose first column is an editable check
 * box, followed by read-only named columns, with OK and Mégse buttons that close a modally shown
 * dialog with the matching DialogResult. Rendelesek and frmRendelesMSSQL only fix the title and
 * the column names, and frmRendelesMSSQL also fills one unticked row per order header.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Opus4000DAL.Model;

namespace PDAInterface
{
    /// <summary>An order picker: a grid whose first column ticks the orders to take over, with OK and Mégse.</summary>
    public class RendelesValaszto : Form
    {
        public DataGridView dataGridView1;

        public RendelesValaszto(string cim, params string[] oszlopok)
        {
            dataGridView1 = new DataGridView();
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.AllowUserToAddRows = false;
            // The check box is column 0, so the named columns follow from index 1 in the order
            // they are passed.
            dataGridView1.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Átvesz" });
            foreach (string oszlop in oszlopok)
                dataGridView1.Columns.Add(oszlop, oszlop);
            // Starting at 1 leaves the tick column as the only one the user can edit.
            for (int i = 1; i < dataGridView1.Columns.Count; i++)
                dataGridView1.Columns[i].ReadOnly = true;
            // With right-to-left flow the first button added, Mégse, sits at the right edge and OK
            // sits to its left.
            FlowLayoutPanel gombok = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            gombok.Controls.Add(new Button { Text = "Mégse", DialogResult = DialogResult.Cancel });
            gombok.Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK });
            Controls.Add(dataGridView1);
            Controls.Add(gombok);
            Text = cim;
            Size = new Size(640, 420);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }

    /// <summary>The ERP's (AIR) orders of the day: partner, number, date, line count.</summary>
    public class Rendelesek : RendelesValaszto
    {
        public Rendelesek() : base("Rendelések", "Partner", "Bizonylatszám", "Dátum", "Tételek")
        {
        }
    }

    /// <summary>The VISMA orders: 2 = order number, 5 = partner.</summary>
    public class frmRendelesMSSQL : RendelesValaszto
    {
        public frmRendelesMSSQL(bool szallitoi, List<FEJ> fejek)
            : base(szallitoi ? "Szállítói rendelések" : "Vevői rendelések", "Típus", "Megrendelés", "Dátum", "Határidő", "Partner")
        {
            // Row values follow the column order: an unticked box, the type, the order number, the
            // date, the deadline and the partner. A missing date shows as empty text, and a
            // present one is formatted as year.month.day.
            foreach (FEJ fej in fejek)
                dataGridView1.Rows.Add(false, szallitoi ? "Szállítói" : "Vevői", fej.MEGRENDELES,
                    fej.DATUM.HasValue ? fej.DATUM.Value.ToString("yyyy.MM.dd") : "", fej.HATARIDO.HasValue ? fej.HATARIDO.Value.ToString("yyyy.MM.dd") : "", fej.PARTNER);
        }
    }
}
