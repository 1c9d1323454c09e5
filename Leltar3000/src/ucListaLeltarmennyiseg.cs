/*
 * Lists inventory-sheet rows with counted and book quantities in a grid, lets the user choose one
 * of three price bases, and totals the matching value column in the grid footer. InstanceLoad
 * fills the price combo and tags each price/value column pair with a combo code. The buttons run
 * button1_Click, which shows the tagged columns, fills LELIV_MENNYISEG from two adapter queries,
 * copies the chosen price columns into the DW_ fields and sums the footer. The radio buttons
 * filter rows and re-sum. ShowVisibleColumns stores the footer column in DisplayOssz, and
 * CalcFooter reads it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using Sybase.DataWindow;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using Leltar3000.Database;
using Leltar3000.Database.dsLeltarTableAdapters;

namespace Leltar3000
{
    /// <summary>
    /// Extends ucLista; the grid, buttons, combos, DataWindow and the tarhely/raktar fields used
    /// here come from the base class.
    /// </summary>
    public class ucListaLeltarmennyiseg : Leltar3000.ucLista
    {
        internal override void InstanceLoad()
        {
            base.InstanceLoad();

            // Footers must be on for the FooterText written by CalcFooter to be displayed.
            this.c1TrueDBGrid1.ColumnFooters = true;


            this.Cikk.Visible = false;
            this.labelCikk.Visible = false;
            this.cbElso.Visible = false;
            this.cbIker.Visible = false;
            this.lblEar1.Visible = true;
            this.cbEar1.Visible = true;
            this.cbEar1.Enabled = true;
            this.cbEar1.BringToFront();


            // The query creates the combo table with KOD, NEV and HIANYZIK_JEL columns, so the two
            // cbAddRow calls below must come after it.
            frmFo.CH.ComboData(@"SELECT 'NYILV' AS KOD, 'Beszerzési árral' AS NEV, 'NYILV_AR' AS HIANYZIK_JEL ", "NEV", "KOD", this.cbEar1);

            this.cbAddRow(this.cbEar1, "AKC_BR", "Akciós árral", "AKC_BRUTTO_AR");
            this.cbAddRow(this.cbEar1, "BRUTTO", "Fogyasztói árral", "BRUTTO_AR");

            // Runs the handler once before subscribing so the grid and button captions match the
            // first selection; while the grid has no rows this only sets captions.
            this.cbEar1_SelectedIndexChanged(this, new EventArgs());
            this.cbEar1.SelectedIndexChanged += this.cbEar1_SelectedIndexChanged;

            // Tags must equal the combo KOD values exactly, because ShowVisibleColumns compares
            // Tag.ToString() with the selected code.
            this.c1TrueDBGrid1.Columns["NYILV_AR"].Tag = "NYILV";
            this.c1TrueDBGrid1.Columns["NYILV_ERTEK"].Tag = "NYILV";

            this.c1TrueDBGrid1.Columns["SZ_ABRUTTO_AR"].Tag = "AKC_BR";
            this.c1TrueDBGrid1.Columns["ABRUTTO_ERTEK"].Tag = "AKC_BR";
            this.c1TrueDBGrid1.Columns["BRUTTO_AR"].Tag = "BRUTTO";
            this.c1TrueDBGrid1.Columns["BRUTTO_ERTEK"].Tag = "BRUTTO";

            // Chained assignment: the column visibility and bRegiCikkszam both become true only
            // when parameter 1022 reads "1"; "2" is the default passed in.
            this.bRegiCikkszam = this.c1TrueDBGrid1.Splits[0].DisplayColumns["Régi cikkszám"].Visible = this._fomenu.prop.GetParamValue<string>(1022, "2") == "1";

           
        }

        /// <summary>
        /// Appends one choice to the combo's backing table; the table must already have KOD, NEV
        /// and HIANYZIK_JEL columns.
        /// </summary>
        private void cbAddRow(FClasses.Inputs.ucComboBox uc, string kod, string kodNev, string uresJelzo)
        {
            System.Data.DataRow newRow = uc.Table.NewRow();
            newRow["KOD"] = kod;
            newRow["NEV"] = kodNev;
            newRow["HIANYZIK_JEL"] = uresJelzo;
            uc.Table.Rows.Add(newRow);
        }

        public ucListaLeltarmennyiseg()
        {
            this.InitializeComponent();
        }

        public ucListaLeltarmennyiseg(frmFo fomenu) : base(fomenu)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Running total for the footer, reset and rebuilt on each CalcFooter call.
        /// </summary>
        private decimal ErtOssz = 0;
        /// <summary>
        /// DataField of the visible _ERTEK column that CalcFooter sums; it stays empty until
        /// ShowVisibleColumns sees a matching value column.
        /// </summary>
        private string DisplayOssz = "";
        private string sKodSelected = "";
        private string sHianyzikJel = "";

        private void button1_Click(object sender, EventArgs e)
        {
            sKodSelected = "";
            sHianyzikJel = "";
            DataRow curRow = cbEar1.SelectedDataRow();
            
            if (curRow != null)
            {
                sKodSelected = curRow["KOD"].ToString();
                sHianyzikJel = curRow["HIANYZIK_JEL"].ToString();
            }
            // Column visibility is set before the fill so CalcFooter sums the column selected
            // here; with no selection the columns and DisplayOssz keep their previous state.
            ShowVisibleColumns(sKodSelected);

            using (frmFolyamatban frm = new frmFolyamatban())
            {
                frm.Show();
                frm.Update();

                // FeltetelKiolvas runs before the Fill, which takes the tarhely and raktar fields
                // as parameters.
                this.FeltetelKiolvas();
                // The fill, the DW field copy and the footer run only while cbElso is checked.
                if (this.cbElso.Checked == true)
                {
                    this.lELIV_MENNYISEGTableAdapter.Fill(this.dsLeltar.LELIV_MENNYISEG, this.tarhely, this.raktar);
                    // With ClearBeforeFill off, FillByCsakKeszlet adds its rows to those of the
                    // first Fill instead of replacing them. It is switched back on so the next
                    // Fill starts from an empty table.
                    this.lELIV_MENNYISEGTableAdapter.ClearBeforeFill = false;
                    this.lELIV_MENNYISEGTableAdapter.FillByCsakKeszlet(this.dsLeltar.LELIV_MENNYISEG);
                    this.lELIV_MENNYISEGTableAdapter.ClearBeforeFill = true;
                    // Must follow both fills so every loaded row receives the copied price and
                    // value.
                    ChangeDWfields();

                    CalcFooter();
                }
            }
        }

        /// <summary>
        /// Only tagged columns are touched: matching ones are shown in Standard number format and
        /// all others hidden. For example, "BRUTTO" shows BRUTTO_AR and BRUTTO_ERTEK, hides the
        /// other four and sets DisplayOssz to BRUTTO_ERTEK. An empty tag changes nothing.
        /// </summary>
        private void ShowVisibleColumns(string sTag)
        {
            string sColName = "";
            
            if (!"".Equals(sTag))
            {
                for (int ic = 0; ic < (this.c1TrueDBGrid1.Columns.Count); ic++)
                {
                    if (this.c1TrueDBGrid1.Columns[ic].Tag != null)
                    {
                        sColName = this.c1TrueDBGrid1.Columns[ic].DataField;
                        if (this.c1TrueDBGrid1.Columns[ic].Tag.ToString() == sTag)
                        {
                            this.c1TrueDBGrid1.Columns[ic].NumberFormat = "Standard";
                            this.c1TrueDBGrid1.Splits[0].DisplayColumns[sColName].Visible = true;
                            if (sColName.EndsWith("_ERTEK")) DisplayOssz = sColName;
                        }
                        else
                        {
                            this.c1TrueDBGrid1.Splits[0].DisplayColumns[sColName].Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sums the value column over the rows currently visible in the grid, so an active filter
        /// changes the total. Null cells are skipped; with no rows the footer shows zero.
        /// </summary>
        private void CalcFooter()
        {
            ErtOssz = 0;
            int iOsszesSor = this.c1TrueDBGrid1.RowCount;

            if (iOsszesSor > 0)
            {
                              
                for (int iRow = 0; iRow < iOsszesSor; iRow++)
                {
                    // Reads by grid row index, so only rows passing the current filter are
                    // counted. For example, 100.5, null and 20 give 120.5.
                    object aktoObj = this.c1TrueDBGrid1[iRow, DisplayOssz];

                    if (aktoObj != DBNull.Value && !ReferenceEquals(aktoObj, null))
                    {
                        this.ErtOssz += Convert.ToDecimal(aktoObj);
                    }
                }
            }
            // "C" formats with the current culture's currency before WithOutV is applied.
            this.c1TrueDBGrid1.Columns[DisplayOssz].FooterText = WithOutV(ErtOssz.ToString("C"));
        }

        private void lELIVMENNYISEGBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Fires after every fill or filter change, so the count follows the filtered grid.
            this.lblStatusz.Text = "Sorok száma: " + this.c1TrueDBGrid1.RowCount.ToString();
        }

        /// <summary>
        /// CheckedChanged fires on both the radio being unchecked and the one being checked, so one
        /// switch runs this twice with the same result. The same filter goes to the table's
        /// DefaultView and to the binding source.
        /// </summary>
        private void rbSzures_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbMind.Checked)
            {
                this.dsLeltar.LELIV_MENNYISEG.DefaultView.RowFilter = string.Empty;
                this.lELIVMENNYISEGBindingSource.Filter = string.Empty;
                
            }
            else if (this.rbKulonbseg.Checked)
            {
                // ISNULL counts a missing quantity or stock as 0. For example, mennyiseg null and
                // keszlet 3 gives 0<>3, so the row is kept; with < it is a shortage row.
                this.dsLeltar.LELIV_MENNYISEG.DefaultView.RowFilter = "ISNULL(mennyiseg,0)<>ISNULL(keszlet,0)";
                this.lELIVMENNYISEGBindingSource.Filter = "ISNULL(mennyiseg,0)<>ISNULL(keszlet,0)";
                
            }
            else if (this.rbTobblet.Checked)
            {
                this.dsLeltar.LELIV_MENNYISEG.DefaultView.RowFilter = "ISNULL(mennyiseg,0)>ISNULL(keszlet,0)";
                this.lELIVMENNYISEGBindingSource.Filter = "ISNULL(mennyiseg,0)>ISNULL(keszlet,0)";
            }
            else if (this.rbHiany.Checked)
            {
                this.dsLeltar.LELIV_MENNYISEG.DefaultView.RowFilter = "ISNULL(mennyiseg,0)<ISNULL(keszlet,0)";
                this.lELIVMENNYISEGBindingSource.Filter = "ISNULL(mennyiseg,0)<ISNULL(keszlet,0)";
            }
            // Re-summed because CalcFooter totals only the rows visible after the new filter.
            this.CalcFooter();

        }

        /// <summary>
        /// Sets the report title from the selected price code, then fills numbered VAT slots
        /// (afak_1, afak_2, …) with a label and two conditional sums for each VAT code found in the
        /// DataWindow rows, before the base setup runs.
        /// </summary>
        internal override void DwBeallTartalomAlapjan()
        {
            DataRow curRow = cbEar1.SelectedDataRow();
            string sKod = curRow["KOD"].ToString();
            
            if (sKod =="NYILV") 
                this.dataWindowControl1.Modify("t_lista_fejlec.text='Leltárív - Gépi és leltározott mennyiségekkel (nyilv. árral)'");
            else if(sKod== "BRUTTO")
                this.dataWindowControl1.Modify("t_lista_fejlec.text='Leltárív - Gépi és leltározott mennyiségekkel (bruttó árral)'");
            else if(sKod== "AKC_BR")
                this.dataWindowControl1.Modify("t_lista_fejlec.text='Leltárív - Gépi és leltározott mennyiségekkel (akciós árral)'");

          

            ConnectionHelper ch = new ConnectionHelper(this.lELIV_MENNYISEGTableAdapter.Connection.ConnectionString);            
            // With an empty AFA table, the VAT list comes from the distinct codes in cikk, aliased
            // to the same column names used below.
            DataTable dtAfak; int db=ch.GetCount("Select Count(*) from AFA");
            if (db == 0)
            {
                dtAfak = ch.Select2Table("SELECT DISTINCT afa_szazalek as id,afa_kod as kod,afa_kod as nev,'' as tipus,'' as jel,afa_szazalek as szazalek FROM cikk ORDER BY afa_kod");
            }
            else
                dtAfak = ch.Select2Table("SELECT * FROM AFA ORDER BY KOD");
            if (dtAfak.Rows.Count > 0)
            {
                int i=0;string sAfaKod;
                foreach (DataRow row in dtAfak.Rows)
                {
                    sAfaKod = row["KOD"].ToString();
              
                    // FindRow returns a row number above 0 only when some row has this VAT code,
                    // so codes with no rows take no slot and slot numbers stay consecutive.
                    if (this.dataWindowControl1.FindRow(string.Format("AFAKOD = '{0}'", sAfaKod),1,this.dataWindowControl1.RowCount)>0)
                    {
                        i +=1;
                        string si = i.ToString();
                        // compute_afa is set only once, when the first slot is used.
                        if(i==1) dataWindowControl1.Modify("compute_afa.expression='1'");
                        dataWindowControl1.Modify("afak_"+si+".text='" + row["NEV"].ToString() + "'");
                        dataWindowControl1.Modify("afak_" + si + ".visible='1'");
                        // Sums dw_brutto_ertek, which ChangeDWfields fills from the chosen price
                        // basis, so the per-VAT totals follow the combo.
                        dataWindowControl1.Modify("compute_afak_" + si + ".expression='sum(if(afakod =\"" + sAfaKod + "\",dw_brutto_ertek,0) for all)'");
                        dataWindowControl1.Modify("compute_afak_" + si + ".visible='1'");
                        dataWindowControl1.Modify("compute_tafak_" + si + ".expression='sum(if(afakod =\"" + sAfaKod + "\",ertek_kulonbozet,0) for all)'");
                        dataWindowControl1.Modify("compute_tafak_" + si + ".visible='1'");
                    }
                }
                // Height grows 29 per used slot. For example, 3 codes give 22 + 87 = 109, the same
                // value as the fixed height used below when there are no VAT rows.
                if (i > 0) dataWindowControl1.Modify("gb_AFA.Height='" + Convert.ToString(22 + i * 29) + "'");
            }
            else
            {
                dataWindowControl1.Modify("gb_AFA.Height='109'");
            }

            // Closed before the base call; the base does not use this helper.
            ch.CloseConnection();
            base.DwBeallTartalomAlapjan();
        }

        private void cbEar1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.c1TrueDBGrid1.Text = "Leltárív készlettel -" + this.cbEar1.Text.ToLower();
            this.button1.Text = "Leltárív készlettel - " + this.cbEar1.Text.ToLower();
            // Reloads only when data is already shown; otherwise just the captions change.
            if (this.c1TrueDBGrid1.RowCount > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                this.button1_Click(this, new EventArgs());
                this.Cursor = Cursors.Default;
                ChangeDWfields();
            }
           
        }
        /// <summary>
        /// Maps the selected code to its source columns. Any code other than NYILV or BRUTTO falls
        /// through to the SZ_ABRUTTO_AR/ABRUTTO_ERTEK pair. Each row's values are copied into
        /// DW_BRUTTO_AR and DW_BRUTTO_ERTEK.
        /// </summary>
        private void ChangeDWfields()
        {
            DataRow curRow = cbEar1.SelectedDataRow();

            string sKod = curRow["KOD"].ToString();

            string sArOszlop = (sKod == "NYILV" ? "NYILV_AR" : sKod == "BRUTTO" ? "BRUTTO_AR" : "SZ_ABRUTTO_AR");
            string sErtekOszlop = (sKod == "NYILV" ? "NYILV_ERTEK" : sKod == "BRUTTO" ? "BRUTTO_ERTEK" : "ABRUTTO_ERTEK");

            foreach (DataRow row in dsLeltar.LELIV_MENNYISEG.Rows)
            {
                row["DW_BRUTTO_AR"] = row[sArOszlop];
                row["DW_BRUTTO_ERTEK"] = row[sErtekOszlop];
            }
            // Accepts the copies so the rows do not stay in the Modified state.
            dsLeltar.LELIV_MENNYISEG.AcceptChanges();
            
        }

        #region Deszigner_kötött
        private BindingSource lELIVMENNYISEGBindingSource;
        private dsLeltar dsLeltar;
        private LELIV_MENNYISEGTableAdapter lELIV_MENNYISEGTableAdapter;
        private RadioButton rbMind;
        private RadioButton rbHiany;
        private RadioButton rbKulonbseg;
        private RadioButton rbTobblet;
        /// <summary>
        /// Holds whether the old item number column is shown, as set in InstanceLoad.
        /// </summary>
        public bool bRegiCikkszam;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucListaLeltarmennyiseg));
            this.dsLeltar = new Database.dsLeltar();
            this.lELIVMENNYISEGBindingSource = new BindingSource(this.components);
            this.lELIV_MENNYISEGTableAdapter = new Database.dsLeltarTableAdapters.LELIV_MENNYISEGTableAdapter();
            this.rbMind = new RadioButton();
            this.rbHiany = new RadioButton();
            this.rbTobblet = new RadioButton();
            this.rbKulonbseg = new RadioButton();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.lblucStatusz).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.c1StatusBar1).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.c1Label1).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.c1TrueDBGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dsLeltar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lELIVMENNYISEGBindingSource).BeginInit();
            this.SuspendLayout();
            //
            //button3
            //
            this.button3.Location = new System.Drawing.Point(488, 0);
            this.button3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            //
            //cbIker
            //
            this.cbIker.Location = new System.Drawing.Point(85, 52);
            this.cbIker.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbIker.Visible = false;
            //
            //cbElso
            //
            this.cbElso.Location = new System.Drawing.Point(82, 48);
            this.cbElso.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbElso.Visible = false;
            //
            //cbTarhely
            //
            this.cbTarhely.DisplayMember = "TARHELY";
            //
            //cbRaktar
            //
            this.cbRaktar.DisplayMember = "KOD";
            //
            //Cikk
            //
            this.Cikk.Location = new System.Drawing.Point(12, 35);
            this.Cikk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Cikk.Size = new System.Drawing.Size(143, 22);
            //
            //button2
            //
            this.button2.Location = new System.Drawing.Point(389, 0);
            this.button2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button2.Click += new System.EventHandler(this.button1_Click);
            //
            //dataWindowControl1
            //
            this.dataWindowControl1.DataWindowObject = "";
            this.dataWindowControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataWindowControl1.LibraryList = @"D:\dotNET\Lel3000\Lel3000\lel3000.pbl;C:\dotNET\Lel3000\Lel3000\lel3000.pbl";
            this.dataWindowControl1.Location = new System.Drawing.Point(0, 26);
            this.dataWindowControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dataWindowControl1.Name = "dataWindowControl1";
            this.dataWindowControl1.ScrollBars = Sybase.DataWindow.DataWindowScrollBars.Both;
            this.dataWindowControl1.Size = new System.Drawing.Size(712, 119);
            this.dataWindowControl1.TabIndex = 0;
            this.dataWindowControl1.Text = "dataWindowControl1";
            //
            //panel4
            //
            this.panel4.Controls.Add(this.rbKulonbseg);
            this.panel4.Controls.Add(this.rbTobblet);
            this.panel4.Controls.Add(this.rbHiany);
            this.panel4.Controls.Add(this.rbMind);
            this.panel4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel4.Size = new System.Drawing.Size(488, 70);
            this.panel4.Controls.SetChildIndex(this.cbEar2, 0);
            this.panel4.Controls.SetChildIndex(this.label1, 0);
            this.panel4.Controls.SetChildIndex(this.label2, 0);
            this.panel4.Controls.SetChildIndex(this.rbMind, 0);
            this.panel4.Controls.SetChildIndex(this.cbEar1, 0);
            this.panel4.Controls.SetChildIndex(this.cbElso, 0);
            this.panel4.Controls.SetChildIndex(this.cbIker, 0);
            this.panel4.Controls.SetChildIndex(this.Cikk, 0);
            this.panel4.Controls.SetChildIndex(this.labelCikk, 0);
            this.panel4.Controls.SetChildIndex(this.cbRaktar, 0);
            this.panel4.Controls.SetChildIndex(this.cbTarhely, 0);
            this.panel4.Controls.SetChildIndex(this.button2, 0);
            this.panel4.Controls.SetChildIndex(this.rbHiany, 0);
            this.panel4.Controls.SetChildIndex(this.rbTobblet, 0);
            this.panel4.Controls.SetChildIndex(this.rbKulonbseg, 0);
            //
            //button1
            //
            this.button1.Location = new System.Drawing.Point(488, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button1.Size = new System.Drawing.Size(224, 70);
            this.button1.Text = "";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            //cbEar2
            //
            this.cbEar2.Location = new System.Drawing.Point(39, 41);
            this.cbEar2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            //
            //lblucStatusz
            //
            this.lblucStatusz.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblucStatusz.Size = new System.Drawing.Size(712, 26);
            //
            //panel3
            //
            this.panel3.Location = new System.Drawing.Point(0, 145);
            this.panel3.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.panel3.Size = new System.Drawing.Size(712, 349);
            //
            //panel1
            //
            this.panel1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.panel1.Size = new System.Drawing.Size(712, 145);
            //
            //c1Label1
            //
            this.c1Label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.c1Label1.Size = new System.Drawing.Size(712, 70);
            //
            //panel2
            //
            this.panel2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.panel2.Size = new System.Drawing.Size(712, 70);
            //
            //c1TrueDBGrid1
            //
            this.c1TrueDBGrid1.DataSource = this.lELIVMENNYISEGBindingSource;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(712, 279);
            this.c1TrueDBGrid1.Text = "Leltárív készlettel";
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            //
            //ribbonLabel1
            //
            this.ribbonLabel1.Text = "Leltárkezelés/Leltárív mennyiség kiértékeléssel";
            //
            //dsLeltar
            //
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            //lELIVMENNYISEGBindingSource
            //
            this.lELIVMENNYISEGBindingSource.DataMember = "LELIV_MENNYISEG";
            this.lELIVMENNYISEGBindingSource.DataSource = this.dsLeltar;
            this.lELIVMENNYISEGBindingSource.ListChanged += new ListChangedEventHandler(this.lELIVMENNYISEGBindingSource_ListChanged);
            //
            //lELIV_MENNYISEGTableAdapter
            //
            this.lELIV_MENNYISEGTableAdapter.ClearBeforeFill = true;
            //
            //rbMind
            //
            this.rbMind.Checked = true;
            this.rbMind.Location = new System.Drawing.Point(298, 3);
            this.rbMind.Name = "rbMind";
            this.rbMind.Size = new System.Drawing.Size(87, 16);
            this.rbMind.TabIndex = 13;
            this.rbMind.TabStop = true;
            this.rbMind.Text = "Mind";
            this.rbMind.UseVisualStyleBackColor = true;
            this.rbMind.CheckedChanged += new EventHandler(this.rbSzures_CheckedChanged);
            //
            //rbHiany
            //
            this.rbHiany.Location = new System.Drawing.Point(298, 19);
            this.rbHiany.Name = "rbHiany";
            this.rbHiany.Size = new System.Drawing.Size(87, 17);
            this.rbHiany.TabIndex = 14;
            this.rbHiany.TabStop = true;
            this.rbHiany.Text = "Csak hiány";
            this.rbHiany.UseVisualStyleBackColor = true;
            this.rbHiany.CheckedChanged += new EventHandler(this.rbSzures_CheckedChanged);
            //
            //rbTobblet
            //
            this.rbTobblet.Location = new System.Drawing.Point(298, 35);
            this.rbTobblet.Name = "rbTobblet";
            this.rbTobblet.Size = new System.Drawing.Size(87, 17);
            this.rbTobblet.TabIndex = 15;
            this.rbTobblet.TabStop = true;
            this.rbTobblet.Text = "Csak többlet";
            this.rbTobblet.UseVisualStyleBackColor = true;
            this.rbTobblet.CheckedChanged += new EventHandler(this.rbSzures_CheckedChanged);
            //
            //rbKulonbseg
            //
            this.rbKulonbseg.Location = new System.Drawing.Point(298, 50);
            this.rbKulonbseg.Name = "rbKulonbseg";
            this.rbKulonbseg.Size = new System.Drawing.Size(87, 17);
            this.rbKulonbseg.TabIndex = 16;
            this.rbKulonbseg.TabStop = true;
            this.rbKulonbseg.Text = "Különbség";
            this.rbKulonbseg.UseVisualStyleBackColor = true;
            this.rbKulonbseg.CheckedChanged += new EventHandler(this.rbSzures_CheckedChanged);
            //
            //ucListaLeltarmennyiseg
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.ClientSize = new System.Drawing.Size(712, 516);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "ucListaLeltarmennyiseg";
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.lblucStatusz).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.c1StatusBar1).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.c1Label1).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.c1TrueDBGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dsLeltar).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lELIVMENNYISEGBindingSource).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
