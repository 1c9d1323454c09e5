/*
 * Shows inventory rows for the chosen storage place and warehouse in a grid with totals in the
 * column footers, on top of the ucLista base. The search button fills two dataset tables, merges
 * the second into the first, and sorts the bound view. Each change to the binding source updates
 * the row count label, and a Reset also recomputes the footer sums. DwBeallTartalomAlapjan sets up
 * the per-code groups and sums in the DataWindow report before the base class finishes its own
 * setup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Input;
namespace Leltar3000
{
    public class ucListaLeltarivEarkulon:ucLista
    {
        /// <summary>
        /// The grid binds to LELIV_EGYARKULON through this source; rows from LELIV_T_EAR reach the
        /// grid only by being merged into that table.
        /// </summary>
        private System.Windows.Forms.BindingSource lELIVEGYARKULONBindingSource;
        private Database.dsLeltar dsLeltar;
        private Leltar3000.Database.dsLeltarTableAdapters.LELIV_EGYARKULONTableAdapter lELIV_EGYARKULONTableAdapter;
        private Leltar3000.Database.dsLeltarTableAdapters.LELIV_T_EARTableAdapter leliV_T_EARTableAdapter1;
        private System.ComponentModel.IContainer components = null;

        public ucListaLeltarivEarkulon(frmFo fomenu)
            : base(fomenu)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs after the base setup, so these settings override it: footers are turned on for
        /// CalcFooter, and the Cikk filter and both checkboxes are hidden.
        /// </summary>
        internal override void InstanceLoad()
        {
            base.InstanceLoad();
            this.c1TrueDBGrid1.ColumnFooters = true;
            Cikk.Visible = false;
            labelCikk.Visible = false;
            cbElso.Visible = false;
            cbIker.Visible = false;
            this.c1TrueDBGrid1.Columns["MENNYISEG"].NumberFormat = "Standard";
            this.c1TrueDBGrid1.Columns["TORZS_AR"].NumberFormat = "Standard";
            this.c1TrueDBGrid1.Columns["TORZS_ERTEK"].NumberFormat = "Standard";
        }
        /// <summary>
        /// Both button1 and button2 use this handler. Show and Update paint the progress form
        /// before the blocking fills, and the using block disposes it afterwards.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            using (frmFolyamatban frmf = new frmFolyamatban())
            {
                frmf.Show();
                frmf.Update();
                // Runs before the Fill calls, which pass tarhely and raktar as query parameters.
                FeltetelKiolvas();
                
                // Both adapters have ClearBeforeFill set, so each click replaces the earlier rows
                // rather than adding to them.
                lELIV_EGYARKULONTableAdapter.Fill(dsLeltar.LELIV_EGYARKULON, tarhely, raktar);
                leliV_T_EARTableAdapter1.Fill(dsLeltar.LELIV_T_EAR, tarhely, raktar);
                DataTable tbl = dsLeltar.LELIV_EGYARKULON;
                dsLeltar.LELIV_EGYARKULON.Merge(dsLeltar.LELIV_T_EAR);
                // Sets the same sort on the table's default view and on the binding source: by
                // warehouse, then SORTCIKKSZAM, then T.
                tbl.DefaultView.Sort = lELIVEGYARKULONBindingSource.Sort = "RAKTAR ASC,SORTCIKKSZAM ASC,T ASC";
            }
        }
        /// <summary>
        /// Sums three columns over the rows the grid reports and skips null and DBNull cells. For
        /// example, 10, DBNull and 5.5 give 15.5. Each sum is formatted as currency for the current
        /// culture and passed through WithOutV. With no rows, every footer shows zero.
        /// </summary>
        void CalcFooter()
        {
            decimal osszrogzitett = 0;
            decimal osszvalodi = 0;
            decimal osszkulon = 0;
            int count = c1TrueDBGrid1.RowCount;
            if(count > 0)
            {
                for (int r = 0; r < count; r++)
                {                    
                    object rogz = c1TrueDBGrid1[r,"ROGZ_ERTEK"];
                    object vltz = c1TrueDBGrid1[r,"TORZS_ERTEK"];
                    object kul = c1TrueDBGrid1[r,"KULONBOZET"];
                    if (rogz != System.DBNull.Value && rogz != null) osszrogzitett += Convert.ToDecimal(rogz);
                    if(vltz != DBNull.Value && vltz != null) osszvalodi += Convert.ToDecimal(vltz);
                    if (kul != DBNull.Value && kul != null) osszkulon += Convert.ToDecimal(kul);
                    
                }   
            }

            c1TrueDBGrid1.Columns["ROGZ_ERTEK"].FooterText = WithOutV(osszrogzitett.ToString("C"));
            c1TrueDBGrid1.Columns["TORZS_ERTEK"].FooterText = WithOutV(osszvalodi.ToString("C"));
            c1TrueDBGrid1.Columns["KULONBOZET"].FooterText = WithOutV(osszkulon.ToString("C"));
        }
        private void lELIVEGYARKULONBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
            // Footers are recomputed only on Reset, so a change to a single row leaves the totals
            // as they were.
            if (e.ListChangedType == ListChangedType.Reset)
                CalcFooter();
        }
        /// <summary>
        /// If the AFA table is empty, the VAT codes are read as distinct values from cikk, with
        /// aliases so the rows have KOD and NEV columns like AFA rows. In that case the name shown
        /// is the code itself.
        /// </summary>
        internal override void DwBeallTartalomAlapjan()
        {
            
            ConnectionHelper myHelper = new ConnectionHelper(lELIV_EGYARKULONTableAdapter.Connection.ConnectionString);
            DataTable dtLeltariv;
            
            int a = myHelper.GetCount("Select Count(*) from AFA");
            if (a == 0)
                dtLeltariv = myHelper.Select2Table("SELECT DISTINCT afa_szazalek as id,afa_kod as kod,afa_kod as nev,'' as tipus,'' as jel,afa_szazalek as szazalek FROM cikk ORDER BY afa_kod");
            else dtLeltariv = myHelper.Select2Table("SELECT * FROM AFA ORDER BY KOD");
            if (dtLeltariv.Rows.Count > 0)
            {
                int i = 0;
                foreach (DataRow dr in dtLeltariv.Rows)
                {
                    string akod =  dr["KOD"].ToString();
                   // A slot is used only for a code that appears in the DataWindow rows. i counts
                   // the used slots, so the slots are filled 1..i with no gaps.
                   if(this.dataWindowControl1.FindRow("AFAKOD = '" + akod + "'",1 ,this.dataWindowControl1.RowCount) > 0)
                   {
                    i++;
                    string key = i.ToString();

                    // compute_afa gets its expression once, at the first matching code.
                    if (i == 1) this.dataWindowControl1.Modify("compute_afa.expression='1'");
                    this.dataWindowControl1.Modify("afak_" + key + ".text='" + dr["NEV"].ToString() + "'");
                    this.dataWindowControl1.Modify("afak_" + key + ".visible='1'");
                    // Slot i sums rogz_ertek, and below it compute_tafak_ sums torzs_ertek, each
                    // over all rows with that code.
                    this.dataWindowControl1.Modify("compute_afak_" + key + ".expression='sum(if(afakod =\"" + akod + "\",rogz_ertek,0) for all)'");
                    this.dataWindowControl1.Modify("compute_afak_" + key + ".visible='1'");
                    this.dataWindowControl1.Modify("compute_tafak_" + key + ".expression='sum(if(afakod =\"" + akod + "\",torzs_ertek,0) for all)'");
                    this.dataWindowControl1.Modify("compute_tafak_" + key + ".visible='1'");
                   }
                }
                // The height grows by 29 for each slot; three slots give 22 + 87 = 109, the fixed
                // height used when no codes were read. If codes were read but none matched, the
                // height stays unchanged.
                if (i > 0) this.dataWindowControl1.Modify("gb_AFA.Height='" + Convert.ToString(22 + i * 29) + "'"); 
            }
            else
            {
                    this.dataWindowControl1.Modify("gb_AFA.Height='109'");
            }
            
            // The helper connection is closed before the base class continues its setup.
            myHelper.CloseConnection();
            base.DwBeallTartalomAlapjan();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// EnforceConstraints is set to false on the dataset, so no constraint check is made when
        /// the two tables are merged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucListaLeltarivEarkulon));
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.lELIVEGYARKULONBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lELIV_EGYARKULONTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.LELIV_EGYARKULONTableAdapter();
            this.leliV_T_EARTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.LELIV_T_EARTableAdapter();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELIVEGYARKULONBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // cbTarhely
            // 
            this.cbTarhely.DisplayMember = "TARHELY";
            // 
            // cbRaktar
            // 
            this.cbRaktar.DisplayMember = "KOD";
            // 
            // button2
            // 
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataWindowControl1
            // 
            this.dataWindowControl1.DataWindowObject = "";
            this.dataWindowControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataWindowControl1.LibraryList = "D:\\dotNET\\Lel3000\\Lel3000\\lel3000.pbl;C:\\dotNET\\Lel3000\\Lel3000\\lel3000.pbl";
            this.dataWindowControl1.Location = new System.Drawing.Point(0, 26);
            this.dataWindowControl1.Name = "dataWindowControl1";
            this.dataWindowControl1.ScrollBars = Sybase.DataWindow.DataWindowScrollBars.VerticalOnly;
            this.dataWindowControl1.Size = new System.Drawing.Size(709, 119);
            this.dataWindowControl1.TabIndex = 0;
            this.dataWindowControl1.Text = "dataWindowControl1";
            // 
            // button1
            // 
            this.button1.Size = new System.Drawing.Size(309, 70);
            this.button1.Text = "";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblucStatusz
            // 
            this.lblucStatusz.Size = new System.Drawing.Size(709, 26);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 145);
            this.panel3.Size = new System.Drawing.Size(709, 350);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(709, 145);
            // 
            // c1Label1
            // 
            this.c1Label1.Size = new System.Drawing.Size(709, 70);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(709, 70);
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.DataSource = this.lELIVEGYARKULONBindingSource;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(709, 280);
            this.c1TrueDBGrid1.Text = "Leltárív egységár különbözettel";
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Text = "Leltárkezelés/Leltárív rögzített egységárral";
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lELIVEGYARKULONBindingSource
            // 
            this.lELIVEGYARKULONBindingSource.DataMember = "LELIV_EGYARKULON";
            this.lELIVEGYARKULONBindingSource.DataSource = this.dsLeltar;
            this.lELIVEGYARKULONBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.lELIVEGYARKULONBindingSource_ListChanged);
            // 
            // lELIV_EGYARKULONTableAdapter
            // 
            this.lELIV_EGYARKULONTableAdapter.ClearBeforeFill = true;
            // 
            // leliV_T_EARTableAdapter1
            // 
            this.leliV_T_EARTableAdapter1.ClearBeforeFill = true;
            // 
            // ucListaLeltarivEarkulon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(709, 517);
            this.Name = "ucListaLeltarivEarkulon";
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELIVEGYARKULONBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
    }
}
