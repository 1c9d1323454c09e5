/*
 * Lists inventory sheets with acquisition values: it fills LELIV and LELIV_T for the chosen
 * storage place and warehouse, merges them into one table for the grid, and totals NYILV_ERTEK in
 * a column footer. The ucLista base calls InstanceLoad and DwBeallTartalomAlapjan; the first
 * override runs the base version before its own steps and the second runs it after them.
 * DwBeallTartalomAlapjan sets up the d_leliv_beszar DataWindow report and adds a block with a
 * label, a sum and a VAT amount for each VAT code found in its rows.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Leltar3000.Database;

namespace Leltar3000
{
    public partial class ucListaLeltarivBeszar : ucLista
    {

        public ucListaLeltarivBeszar(frmFo fomenu): base(fomenu)
        {
            InitializeComponent();
        }

        internal override void InstanceLoad()
        {
            base.InstanceLoad();
            // Footers must be on for the total written by CalcFooter to show.
            this.c1TrueDBGrid1.ColumnFooters = true;
            this.Cikk.Visible = false;
            this.labelCikk.Visible = false;
            this.cbElso.Visible = false;
            this.cbIker.Visible = false;
            this.c1TrueDBGrid1.Columns["MENNYISEG"].NumberFormat = "Standard";
            this.c1TrueDBGrid1.Columns["NYILV_AR"].NumberFormat = "Standard";
            this.c1TrueDBGrid1.Columns["NYILV_ERTEK"].NumberFormat = "Standard";
            // Column 10 is addressed by position and is also where CalcFooter writes the total, so
            // which column it is depends on the saved grid layout.
            this.c1TrueDBGrid1.Columns[10].NumberFormat = "Standard";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            using (frmFolyamatban p = new frmFolyamatban())
                {
                    p.Show();
                    // Update paints the progress form before the fills block the UI thread, and
                    // the using block closes it afterwards.
                    p.Update();
                    // Called before the fills, which read tarhely and raktar.
                    FeltetelKiolvas();
                    this.lELIVTableAdapter.Fill(dsLeltar.LELIV, tarhely, raktar);
                    this.leliV_TTableAdapter1.Fill(dsLeltar.LELIV_T, tarhely, raktar);
                    // Merge adds the LELIV_T rows to LELIV, updating a row instead of adding one
                    // when its primary key already exists.
                    dsLeltar.LELIV.Merge(dsLeltar.LELIV_T);
                }
        }

        private void CalcFooter()
        {
            decimal osszeg = 0;
            int c = c1TrueDBGrid1.RowCount;
            if (c > 0)
            {
                for (int i = 0; i < c; i++) 
                {
                    Object o = c1TrueDBGrid1[i, "NYILV_ERTEK"];
                    if ((o != System.DBNull.Value) && (o != null))
                    {
                        // Null and DBNull cells are skipped, e.g. 1000, DBNull and 250.5 sum to
                        // 1250.5; with no rows the total is 0.
                        osszeg += Convert.ToDecimal(o);
                    }
                }
            }
            c1TrueDBGrid1.Columns[10].FooterText = WithOutV(osszeg.ToString("C"));
        }

        private void lELIVBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
                lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
            // The row count is updated on every change, but the footer is recomputed only on Reset
            // notifications.
            if (e.ListChangedType == ListChangedType.Reset)
            {
                this.CalcFooter();
            }
        }

        private void ucListaLeltarivBeszar_Load(object sender, EventArgs e)
        {
            this.dataWindowControl1.DataWindowObject = "d_leliv_beszar";
        }

        internal override void DwBeallTartalomAlapjan()
        {
            // AFA
            ConnectionHelper ch = new ConnectionHelper(lELIVTableAdapter.Connection.ConnectionString);
            int n = ch.GetCount("Select Count(*) from AFA");
            System.Data.DataTable dt;
            if (n == 0)
            {
                // When AFA has no rows, the rates are taken as distinct values from cikk, aliased
                // to the AFA columns used below.
                dt = ch.Select2Table("SELECT DISTINCT afa_szazalek as id,afa_kod as kod,afa_kod as nev,'' as tipus,'' as jel,afa_szazalek as szazalek FROM cikk ORDER BY afa_kod");
            }
            else
                dt = ch.Select2Table("SELECT * FROM AFA ORDER BY KOD");

            if (dt.Rows.Count > 0)
            {
                int j = 0;
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    string AfaKod = dr["KOD"].ToString();
                    // A code gets a report block only when some DataWindow row has it; j numbers
                    // only the codes found, so the blocks afak_1, afak_2 and so on stay
                    // contiguous.
                    if (dataWindowControl1.FindRow(string.Format("AFAKOD = '{0}'", AfaKod), 1, dataWindowControl1.RowCount) > 0)
                    {
                        j++;
                        string jj= j.ToString();
                        if (j == 1) dataWindowControl1.Modify("compute_afa.expression='1'"); 
                        this.dataWindowControl1.Modify("afak_" + jj + ".text='" + dr["NEV"].ToString() + "'");
                        this.dataWindowControl1.Modify("afak_" + jj + ".visible='1'");
                        this.dataWindowControl1.Modify("compute_afak_" + jj + ".expression='sum(if(afakod =\"" + AfaKod + "\",if (isnull(nyilv_ertek),0,nyilv_ertek),0) for all)'");
                        this.dataWindowControl1.Modify("compute_afak_" + jj + ".visible='1'");
                        // The rate becomes a fraction with a dot as decimal mark in any culture,
                        // e.g. SZAZALEK 27 gives Round(compute_afak_1*0.27,0).
                        this.dataWindowControl1.Modify("afa" + jj + ".expression='Round(compute_afak_" + jj +"*" + (Convert.ToDecimal(dr["SZAZALEK"])/100).ToString().Replace(',', '.') + ",0)'");
                        this.dataWindowControl1.Modify("afa" + jj + ".visible='1'");
                        this.dataWindowControl1.Modify("netto" + jj + ".visible='1'");
                    }
                }

                // The height grows by 29 per shown code, e.g. two codes give 22 + 58 = 80; when
                // there are rows but none match, the height is left unchanged.
                if(j > 0) this.dataWindowControl1.Modify("gb_AFA.Height='" + System.Convert.ToString(22 + j * 29) + "'");
            }
            else
            {
                
               // Having no VAT codes at all gives a fixed height.
               this.dataWindowControl1.Modify("gb_AFA.Height='109'");
            }
            // Closed before the base method runs.
            ch.CloseConnection();
            base.DwBeallTartalomAlapjan();
        }
   }
}
