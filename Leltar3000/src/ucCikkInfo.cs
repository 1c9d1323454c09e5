using System;
using System.Data;
using System.Windows.Forms;
using Leltar3000.Database;
using Leltar3000.Database.dsLeltarTableAdapters;

namespace Leltar3000
{
    /// <summary>Receives the item row that the user picked.</summary>
    public delegate void CikkkivVteroFvTipus(DataRow row);

    /// <summary>
    /// The item picker: fills CIKKEK and opens the search list (cCikkKereses) below its box; the
    /// picked row goes to the caller's delegate when kivalasztas is on.
    /// </summary>
    public class ucCikkInfo : Form
    {
        private readonly dsLeltar dsLeltar = new dsLeltar();
        private readonly TextBox txtCikk = new TextBox();
        private readonly bool kivalasztas;
        private readonly CikkkivVteroFvTipus vteroFv;
        internal readonly cCikkKereses kereses;

        public ucCikkInfo(bool kivalasztas, CikkkivVteroFvTipus vteroFv)
        {
            this.kivalasztas = kivalasztas;
            this.vteroFv = vteroFv;
            Text = "Cikk keresés";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new System.Drawing.Size(520, 80);
            txtCikk.Dock = DockStyle.Top;
            Controls.Add(txtCikk);
            new CIKKEKTableAdapter().Fill(dsLeltar.CIKKEK);
            kereses = new cCikkKereses(dsLeltar, Visszaad);
        }

        private void Visszaad(DataRow row)
        {
            if (kivalasztas) vteroFv(row);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            using (kereses)
                kereses.OpenDropDown(txtCikk);
            Close();
        }
    }
}
