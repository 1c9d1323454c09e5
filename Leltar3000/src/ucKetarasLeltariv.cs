/*
 * Shows an inventory sheet with two user-chosen price types side by side, each with its unit price
 * and value columns. The two combo boxes supply the price-type codes, and the button handler
 * checks the choice before loading the LELIV_ARRAL table. ShowVisibleColumns then reveals the
 * matching tagged grid columns and records the two value columns whose totals CalcFooter writes
 * into the footers. The chosen pair is saved to and restored from a ".par" file next to the layout
 * file. DwBeallTartalomAlapjan sets up the DataWindow print layout for the same two price types
 * and the VAT totals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using System.IO;

namespace Leltar3000
{
    public class ucKetarasLeltariv : ucLista
    {
        private System.ComponentModel.IContainer components = null;
        private Leltar3000.Database.dsLeltar dsLeltar;
        private Leltar3000.Database.dsLeltarTableAdapters.LELIV_ARRALTableAdapter lELIV_ARRALTableAdapter;
        private System.Windows.Forms.BindingSource lELIV_ARRALBindingSource;
        /// <summary>
        /// Sum of the DisplayOssz column over all grid rows, recomputed from zero by each
        /// CalcFooter call; ErtOssz2 is the same for DisplayOssz2.
        /// </summary>
        private Decimal ErtOssz = 0;
        private Decimal ErtOssz2 = 0;
        /// <summary>
        /// DataField of the "_ERTEK" column of the first price type, set by ShowVisibleColumns;
        /// while it is still empty, CalcFooter writes no footer for it. DisplayOssz2 holds the same
        /// for the second price type.
        /// </summary>
        private string DisplayOssz = "";
        private string DisplayOssz2 = "";
        /// <summary>
        /// The saved pair of combo values read by PreLoadLayout; it stays null when no ".par" file
        /// exists.
        /// </summary>
        private string[] cbPars;
        private string sKodSelected = "";
        /// <summary>
        /// Grid column named by HIANYZIK_JEL of the first price type; FetchRowStyle tests this
        /// column for DBNull to colour rows.
        /// </summary>
        private string sHianyzikJel = "";
        /// <summary>
        /// Created in InstanceLoad from the table adapter's connection string and used for the
        /// combo queries and the VAT queries.
        /// </summary>
        ConnectionHelper CH;

        /// <summary>
        /// Disposes the designer container, which owns the binding source, before the base class
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: both buttons share button1_Click, both price combos share
        /// cbEar1_SelectedIndexChanged, and the grid is bound through the binding source to the
        /// LELIV_ARRAL table, whose ListChanged event drives the status text and footers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKetarasLeltariv));
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.lELIV_ARRALTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.LELIV_ARRALTableAdapter();
            this.lELIV_ARRALBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELIV_ARRALBindingSource)).BeginInit();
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
            this.dataWindowControl1.LibraryList = "C:\\Program Files\\Microsoft Visual Studio 8\\Common7\\IDE\\lel3000.pbl";
            this.dataWindowControl1.Location = new System.Drawing.Point(0, 26);
            this.dataWindowControl1.Name = "dataWindowControl1";
            this.dataWindowControl1.Size = new System.Drawing.Size(792, 119);
            this.dataWindowControl1.TabIndex = 2;
            this.dataWindowControl1.Text = "dataWindowControl1";
            // 
            // button1
            // 
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbEar2
            // 
            this.cbEar2.SelectedIndexChanged += new System.EventHandler(this.cbEar1_SelectedIndexChanged);
            // 
            // cbEar1
            // 
            this.cbEar1.SelectedIndexChanged += new System.EventHandler(this.cbEar1_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 145);
            this.panel3.Size = new System.Drawing.Size(792, 350);
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.DataSource = this.lELIV_ARRALBindingSource;
            this.c1TrueDBGrid1.DataView = C1.Win.C1TrueDBGrid.DataViewEnum.Normal;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(792, 280);
            this.c1TrueDBGrid1.Text = "Leltárív árral";
            this.c1TrueDBGrid1.FetchRowStyle += new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(this.c1TrueDBGrid1_FetchRowStyle);
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lELIV_ARRALTableAdapter
            // 
            this.lELIV_ARRALTableAdapter.ClearBeforeFill = true;
            // 
            // lELIV_ARRALBindingSource
            // 
            this.lELIV_ARRALBindingSource.DataMember = "LELIV_ARRAL";
            this.lELIV_ARRALBindingSource.DataSource = this.dsLeltar;
            this.lELIV_ARRALBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.lELIV_ARRALBindingSource_ListChanged);
            // 
            // ucKetarasLeltariv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 517);
            this.Name = "ucKetarasLeltariv";
            this.Text = "Leltárív kiválasztott árral";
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
            ((System.ComponentModel.ISupportInitialize)(this.lELIV_ARRALBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Builds the controls only, without passing a main form to the base class.
        /// </summary>
        public ucKetarasLeltariv()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the main form to the base class; button1_Click reaches it through _fomenu for the
        /// password check and the message.
        /// </summary>
        public ucKetarasLeltariv(frmFo fomenu)
            : base(fomenu)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Swaps the article filter for the two price-type combos, fills both with the same seven
        /// options and restores any saved pair.
        /// </summary>
        internal override void InstanceLoad()
        {
            base.InstanceLoad();
            CH = new ConnectionHelper(lELIV_ARRALTableAdapter.Connection.ConnectionString);

            c1TrueDBGrid1.ColumnFooters = true;
            c1TrueDBGrid1.FetchRowStyles = true;
            Cikk.Visible = false;
            labelCikk.Visible = false;
            cbElso.Visible = false;
            cbIker.Visible = false;
            lblEar1.Visible = true;
            cbEar1.Visible = true;
            cbEar1.Enabled = true;
            cbEar1.BringToFront();

            lblEar2.Visible = true;
            cbEar2.Visible = true;
            cbEar2.Enabled = true;
            cbEar2.BringToFront();

            // The one-row query fixes the combo table's columns (KOD, NEV, HIANYZIK_JEL) that
            // cbAddRow relies on; the combo shows NEV and uses KOD as its value.
            String s = "SELECT 'NYILV' AS KOD, 'Beszerzési árral' AS NEV, 'NYILV_AR' AS HIANYZIK_JEL ";
            CH.ComboData(s, "NEV", "KOD", cbEar1);
            CH.ComboData(s, "NEV", "KOD", cbEar2);
            cbAddRow(cbEar1, "AKC_NET", "Akciós nettó árral", "AKC_NETTO_AR");
            cbAddRow(cbEar2, "AKC_NET", "Akciós nettó árral", "AKC_NETTO_AR");
            cbAddRow(cbEar1, "AKC_BR", "Akciós bruttó árral", "AKC_BRUTTO_AR");
            cbAddRow(cbEar2, "AKC_BR", "Akciós bruttó árral", "AKC_BRUTTO_AR");
            cbAddRow(cbEar1, "EGYSEGAR", "Rögzített egységárral", "EGYSEGAR");
            cbAddRow(cbEar2, "EGYSEGAR", "Rögzített egységárral", "EGYSEGAR");
            cbAddRow(cbEar1, "ROGZ_BESZAR", "Rögzített beszerzési árral", "ROGZ_BESZAR");
            cbAddRow(cbEar2, "ROGZ_BESZAR", "Rögzített beszerzési árral", "ROGZ_BESZAR");
            cbAddRow(cbEar1, "NETTO", "Nettó egységárral", "NETTO_AR");
            cbAddRow(cbEar2, "NETTO", "Nettó egységárral", "NETTO_AR");
            cbAddRow(cbEar1, "BRUTTO", "Bruttó egységárral", "BRUTTO_AR");
            cbAddRow(cbEar2, "BRUTTO", "Bruttó egységárral", "BRUTTO_AR");

            // cbPars comes from PreLoadLayout in the form "value1,value2", as written by
            // PreSaveLayout; it is applied only if that method ran first.
            if (cbPars != null && cbPars.Length > 0)
            {
                cbEar1.SelectedValue = cbPars[0];
                cbEar2.SelectedValue = cbPars[1];
            }
            // Brings the grid caption and button text in line with the restored selection.
            cbEar1_SelectedIndexChanged(this, new EventArgs());

            // Each KOD tags one price column and one "_ERTEK" value column; ShowVisibleColumns
            // compares these tags with the chosen codes to decide visibility and the footer
            // columns.
            c1TrueDBGrid1.Columns["NYILV_AR"].Tag = "NYILV";
            c1TrueDBGrid1.Columns["NYILV_ERTEK"].Tag = "NYILV";
            c1TrueDBGrid1.Columns["SZ_ANETTO_AR"].Tag = "AKC_NET";
            c1TrueDBGrid1.Columns["ANETTO_ERTEK"].Tag = "AKC_NET";
            c1TrueDBGrid1.Columns["SZ_ABRUTTO_AR"].Tag = "AKC_BR";
            c1TrueDBGrid1.Columns["ABRUTTO_ERTEK"].Tag = "AKC_BR";
            c1TrueDBGrid1.Columns["NETTO_AR"].Tag = "NETTO";
            c1TrueDBGrid1.Columns["NETTO_ERTEK"].Tag = "NETTO";
            c1TrueDBGrid1.Columns["BRUTTO_AR"].Tag = "BRUTTO";
            c1TrueDBGrid1.Columns["BRUTTO_ERTEK"].Tag = "BRUTTO";
            c1TrueDBGrid1.Columns["EGYSEGAR"].Tag = "EGYSEGAR";
            c1TrueDBGrid1.Columns["EGYSEGAR_ERTEK"].Tag = "EGYSEGAR";
            c1TrueDBGrid1.Columns["ROGZ_BESZAR"].Tag = "ROGZ_BESZAR";
            c1TrueDBGrid1.Columns["ROGZ_BESZAR_ERTEK"].Tag = "ROGZ_BESZAR";

            c1TrueDBGrid1.Columns["MENNYISEG"].NumberFormat = "Standard";
        }

        /// <summary>
        /// Builds the ".par" path by replacing the last four characters of layoutnev, so
        /// "lista.xml" becomes "lista.par". Only the first line is read, because the loop breaks
        /// after it.
        /// </summary>
        public override void PreLoadLayout()
        {
            string sParFileNev = layoutnev.Substring(0, layoutnev.Length - 4) + ".par";
            if (File.Exists(sParFileNev))
            {
                using (StreamReader sr = new StreamReader(sParFileNev))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        cbPars = line.Split(',');
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the ".par" file with one line of the two selected values, for example
        /// "NYILV,NETTO".
        /// </summary>
        public override void PreSaveLayout()
        {
            string sParFileNev = layoutnev.Substring(0, layoutnev.Length - 4) + ".par";
            using (StreamWriter sw = new StreamWriter(sParFileNev))
            {
                sw.WriteLine(string.Format("{0},{1}", cbEar1.SelectedValue, cbEar2.SelectedValue));
            }
        }

        /// <summary>
        /// Removes the ".par" file together with the layout, so no stale price pair is restored
        /// later.
        /// </summary>
        public override void PreDeleteLayout()
        {
            string sParFileNev = layoutnev.Substring(0, layoutnev.Length - 4) + ".par";
            if (File.Exists(sParFileNev))
            {
                File.Delete(sParFileNev);
            }
        }

        /// <summary>
        /// Appends an option to the combo's backing table. uresJelzo names the grid column whose
        /// DBNull value marks a row in FetchRowStyle.
        /// </summary>
        private void cbAddRow(FClasses.Inputs.ucComboBox uc, string kod, string kodNev, string uresJelzo)
        {
            DataRow dr = uc.Table.NewRow();
            dr["KOD"] = kod;
            dr["NEV"] = kodNev;
            dr["HIANYZIK_JEL"] = uresJelzo;
            uc.Table.Rows.Add(dr);
        }


        /// <summary>
        /// Loads the sheet for the selected pair of price types; both buttons run this handler.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Any choice whose text contains "beszer" in any case, such as "Beszerzési árral" or
            // "Rögzített beszerzési árral", goes ahead only when GetBeszarJelszo returns true.
            if ((cbEar1.Text.ToLower().Contains("beszer") || cbEar2.Text.ToLower().Contains("beszer")) && !_fomenu.GetBeszarJelszo())
                return;
            // When both combos are on the same index, the message is shown, and the load stops if
            // Valasztas returns true.
            if (cbEar1.SelectedIndex == cbEar2.SelectedIndex)
                if (_fomenu.Valasztas("Kérem kiválasztani két különbőző ártípust", "Rendben", ""))
                    return;

            c1TrueDBGrid1.Text = String.Format("Leltárív {0} és {1}", cbEar1.Text.ToLower(), cbEar2.Text.ToLower());
            button1.Text = String.Format("Leltárív {0} és {1}", cbEar1.Text.ToLower(), cbEar2.Text.ToLower());
            // Cleared first so that, with no first selection, ShowVisibleColumns gets an empty tag
            // and changes no columns.
            sKodSelected = "";
            sHianyzikJel = "";

            // Only the first price type supplies the column used for row highlighting.
            DataRow oRow = cbEar1.SelectedDataRow();
            if (oRow != null)
            {
                sKodSelected = oRow["KOD"].ToString();
                sHianyzikJel = oRow["HIANYZIK_JEL"].ToString();
            }

            // Without a second selection nothing is loaded and the grid keeps its previous rows.
            oRow = cbEar2.SelectedDataRow();
            if (oRow != null)
            {
                ShowVisibleColumns(sKodSelected, oRow["KOD"].ToString());
                using (frmFolyamatban f = new frmFolyamatban())
                {
                    f.Show();
                    f.Update();
                    // FeltetelKiolvas is called before the fills, which take tarhely and raktar as
                    // their arguments.
                    FeltetelKiolvas();
                    // The first fill clears the table. ClearBeforeFill is then turned off so that
                    // FillByTgon appends its rows instead of replacing them, which makes this
                    // order required.
                    lELIV_ARRALTableAdapter.ClearBeforeFill = true;
                    lELIV_ARRALTableAdapter.Fill(dsLeltar.LELIV_ARRAL, tarhely, raktar);
                    lELIV_ARRALTableAdapter.ClearBeforeFill = false;
                    lELIV_ARRALTableAdapter.FillByTgon(dsLeltar.LELIV_ARRAL, tarhely, raktar);
                }
            }
        }

        /// <summary>
        /// The first pass shows the columns tagged sTag and hides every other tagged column. The
        /// second pass only shows the columns tagged sTag2 and never hides, so it must run after
        /// the first. Untagged columns are left as they are. For example, sTag "NYILV" and sTag2
        /// "NETTO" leave NYILV_AR, NYILV_ERTEK, NETTO_AR and NETTO_ERTEK visible, with DisplayOssz
        /// "NYILV_ERTEK" and DisplayOssz2 "NETTO_ERTEK".
        /// </summary>
        private void ShowVisibleColumns(string sTag, string sTag2)
        {
            string sColName = "";
            if (!string.Equals(sTag, ""))
            {
                for (int i = 0; i < c1TrueDBGrid1.Columns.Count; i++)
                {
                    if (c1TrueDBGrid1.Columns[i].Tag != null)
                    {
                        sColName = c1TrueDBGrid1.Columns[i].DataField;
                        if (c1TrueDBGrid1.Columns[i].Tag.ToString() == sTag)
                        {
                            c1TrueDBGrid1.Columns[i].NumberFormat = "Standard";
                            // Display columns are looked up by the column's DataField name.
                            c1TrueDBGrid1.Splits[0].DisplayColumns[sColName].Visible = true;
                            if (sColName.EndsWith("_ERTEK"))
                                DisplayOssz = sColName;
                        }
                        else
                            c1TrueDBGrid1.Splits[0].DisplayColumns[sColName].Visible = false;
                    }
                }
                for (int i = 0; i < c1TrueDBGrid1.Columns.Count; i++)
                {
                    if (c1TrueDBGrid1.Columns[i].Tag != null)
                    {
                        sColName = c1TrueDBGrid1.Columns[i].DataField;
                        if (c1TrueDBGrid1.Columns[i].Tag.ToString() == sTag2)
                        {
                            c1TrueDBGrid1.Columns[i].NumberFormat = "Standard";
                            c1TrueDBGrid1.Splits[0].DisplayColumns[sColName].Visible = true;
                            if (sColName.EndsWith("_ERTEK"))
                                DisplayOssz2 = sColName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks every grid row and adds both value columns, skipping null and DBNull cells; for
        /// example, cells 100, DBNull and 250.5 give 350.5. Each total is formatted as currency and
        /// passed through WithOutV before it becomes the footer text.
        /// </summary>
        private void CalcFooter()
        {
            ErtOssz = 0;
            ErtOssz2 = 0;
            int rc = c1TrueDBGrid1.RowCount;
            if (rc > 0)
            {
                for (int i = 0; i < rc; i++)
                {
                    object o = c1TrueDBGrid1[i, DisplayOssz];
                    if (o != DBNull.Value && o != null)
                    {
                        ErtOssz += Convert.ToDecimal(o);
                    }
                    object o2 = c1TrueDBGrid1[i, DisplayOssz2];
                    if (o2 != DBNull.Value && o2 != null)
                    {
                        ErtOssz2 += Convert.ToDecimal(o2);
                    }
                }
            }
            if (!string.Equals(DisplayOssz, "")) c1TrueDBGrid1.Columns[DisplayOssz].FooterText = WithOutV(ErtOssz.ToString("C"));
            if (!string.Equals(DisplayOssz2, "")) c1TrueDBGrid1.Columns[DisplayOssz2].FooterText = WithOutV(ErtOssz2.ToString("C"));
        }

        /// <summary>
        /// Refreshes the row count on every list change, but recalculates the footers only on a
        /// Reset, so changes to single items leave the totals untouched.
        /// </summary>
        private void lELIV_ARRALBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            lblStatusz.Text = "Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
            if (e.ListChangedType == ListChangedType.Reset)
            {
                CalcFooter();
            }
        }

        /// <summary>
        /// Paints a row khaki when the missing-value column of the first price type is DBNull for
        /// that row.
        /// </summary>
        private void c1TrueDBGrid1_FetchRowStyle(object sender, FetchRowStyleEventArgs e)
        {
            object o = c1TrueDBGrid1.Columns[sHianyzikJel].CellValue(e.Row);
            if (o == DBNull.Value)
                e.CellStyle.BackColor = Color.Khaki;
        }

        /// <summary>
        /// Sets the DataWindow labels and computed expressions from the two price types: the first
        /// goes into text_ar, text_ertek, compute_ear and compute_ertek, and the second into the
        /// "t" variants. A code that matches no case leaves those objects unchanged.
        /// </summary>
        internal override void DwBeallTartalomAlapjan()
        {
            DataRow oRow = cbEar1.SelectedDataRow();
            string kod1 = oRow["KOD"].ToString();
            switch (kod1)
            {
                case "NYILV":
                    dataWindowControl1.Modify("text_ar.text='Beszerz. ár'");
                    dataWindowControl1.Modify("text_ertek.text='Beszerz. érték'");
                    dataWindowControl1.Modify("compute_ear.expression='NYILV_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='NYILV_ERTEK'");
                    break;
                case "AKC_NET":
                    dataWindowControl1.Modify("text_ar.text='Akc.nettó ár'");
                    dataWindowControl1.Modify("text_ertek.text='Akc.nettó érték'");
                    dataWindowControl1.Modify("compute_ear.expression='SZ_ANETTO_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='ANETTO_ERTEK'");
                    break;
                case "AKC_BR":
                    dataWindowControl1.Modify("text_ar.text='Akc.bruttó ár'");
                    dataWindowControl1.Modify("text_ertek.text='Akc.bruttó érték'");
                    dataWindowControl1.Modify("compute_ear.expression='SZ_ABRUTTO_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='ABRUTTO_ERTEK'");
                    break;
                case "NETTO":
                    dataWindowControl1.Modify("text_ar.text='Nettó ár'");
                    dataWindowControl1.Modify("text_ertek.text='Nettó érték'");
                    dataWindowControl1.Modify("compute_ear.expression='NETTO_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='NETTO_ERTEK'");
                    break;
                case "BRUTTO":
                    dataWindowControl1.Modify("text_ar.text='Bruttó ár'");
                    dataWindowControl1.Modify("text_ertek.text='Bruttó érték'");
                    dataWindowControl1.Modify("compute_ear.expression='BRUTTO_AR'");
                    dataWindowControl1.Modify("compute_ertek.expression='BRUTTO_ERTEK'");
                    break;
                case "EGYSEGAR":
                    dataWindowControl1.Modify("text_ar.text='Rögz.fogy.ár'");
                    dataWindowControl1.Modify("text_ertek.text='Rögz.érték'");
                    dataWindowControl1.Modify("compute_ear.expression='EGYSEGAR'");
                    dataWindowControl1.Modify("compute_ertek.expression='EGYSEGAR_ERTEK'");
                    break;
                case "ROGZ_BESZAR":
                    dataWindowControl1.Modify("text_ar.text='Rögz.besz.eár'");
                    dataWindowControl1.Modify("text_ertek.text='Rögz.besz.érték'");
                    dataWindowControl1.Modify("compute_ear.expression='ROGZ_BESZAR'");
                    dataWindowControl1.Modify("compute_ertek.expression='ROGZ_BESZAR_ERTEK'");
                    break;
            }
            // Same mapping as above, written to the second set of DataWindow objects.
            oRow = cbEar2.SelectedDataRow();
            string kod2 = oRow["KOD"].ToString();
            switch (kod2)
            {
                case "NYILV":
                    dataWindowControl1.Modify("text_tear.text='Beszerz. ár'");
                    dataWindowControl1.Modify("text_tertek.text='Beszerz. érték'");
                    dataWindowControl1.Modify("compute_tear.expression='NYILV_AR'");
                    dataWindowControl1.Modify("compute_tertek.expression='NYILV_ERTEK'");
                    break;
                case "AKC_NET":
                    dataWindowControl1.Modify("text_tear.text='Akc.nettó ár'");
                    dataWindowControl1.Modify("text_tertek.text='Akc.nettó érték'");
                    dataWindowControl1.Modify("compute_tear.expression='SZ_ANETTO_AR'");
                    dataWindowControl1.Modify("compute_tertek.expression='ANETTO_ERTEK'");
                    break;
                case "AKC_BR":
                    dataWindowControl1.Modify("text_tear.text='Akc.bruttó ár'");
                    dataWindowControl1.Modify("text_tertek.text='Akc.bruttó érték'");
                    dataWindowControl1.Modify("compute_tear.expression='SZ_ABRUTTO_AR'");
                    dataWindowControl1.Modify("compute_tertek.expression='ABRUTTO_ERTEK'");
                    break;
                case "NETTO":
                    dataWindowControl1.Modify("text_tear.text='Nettó ár'");
                    dataWindowControl1.Modify("text_tertek.text='Nettó érték'");
                    dataWindowControl1.Modify("compute_tear.expression='NETTO_AR'");
                    dataWindowControl1.Modify("compute_tertek.expression='NETTO_ERTEK'");
                    break;
                case "BRUTTO":
                    dataWindowControl1.Modify("text_tear.text='Bruttó ár'");
                    dataWindowControl1.Modify("text_tertek.text='Bruttó érték'");
                    dataWindowControl1.Modify("compute_tear.expression='BRUTTO_AR'");
                    dataWindowControl1.Modify("compute_tertek.expression='BRUTTO_ERTEK'");
                    break;
                case "EGYSEGAR":
                    dataWindowControl1.Modify("text_tear.text='Rögz.fogy.ár'");
                    dataWindowControl1.Modify("text_tertek.text='Rögz.érték'");
                    dataWindowControl1.Modify("compute_tear.expression='EGYSEGAR'");
                    dataWindowControl1.Modify("compute_tertek.expression='EGYSEGAR_ERTEK'");
                    break;
                case "ROGZ_BESZAR":
                    dataWindowControl1.Modify("text_tear.text='Rögz.besz.eár'");
                    dataWindowControl1.Modify("text_tertek.text='Rögz.besz.érték'");
                    dataWindowControl1.Modify("compute_tear.expression='ROGZ_BESZAR'");
                    dataWindowControl1.Modify("compute_tertek.expression='ROGZ_BESZAR_ERTEK'");
                    break;
            }

            // The print header uses the same wording as the grid caption.
            string vanevsor = "Leltárív " + cbEar1.Text.ToLower() + " és " + cbEar2.Text.ToLower();
            if (!string.Equals(vanevsor, ""))
                dataWindowControl1.Modify(string.Format("t_lista_fejlec.text='{0}'", vanevsor));

            //AFA-k kezelése
            DataTable oTable;
            // When the AFA table has no rows, the VAT list is built from the distinct VAT codes of
            // cikk, using afa_kod as both KOD and NEV.
            int afaDb = CH.GetCount("Select Count(*) from AFA");
            if (afaDb == 0)
            {
                oTable = CH.Select2Table("SELECT DISTINCT afa_szazalek as id,afa_kod as kod,afa_kod as nev,'' as tipus,'' as jel,afa_szazalek as szazalek " +
                    "FROM cikk ORDER BY afa_kod");
            }
            else
                oTable = CH.Select2Table("SELECT * FROM AFA ORDER BY KOD");
            // Each VAT code found in the DataWindow rows takes the next numbered slot (afak_1,
            // afak_2, and so on), so slots stay consecutive even when codes are skipped. Each slot
            // gets a label and sums of compute_ertek and compute_tertek for that code.
            if (oTable.Rows.Count > 0)
            {
                int i = 0;
                foreach (DataRow dr in oTable.Rows)
                {
                    string afakod = dr["KOD"].ToString();
                    if (dataWindowControl1.FindRow(string.Format("AFAKOD = '{0}'", afakod), 1, dataWindowControl1.RowCount) > 0)//kitöltésre kerül
                    {
                        i++;
                        string j = i.ToString();
                        // Set once, when the first slot is filled, to flag that VAT rows are
                        // present.
                        if (i == 1) dataWindowControl1.Modify("compute_afa.expression='1'");//kitöltésre került annak jelzése
                        dataWindowControl1.Modify("afak_" + j + ".text='" + dr["NEV"].ToString() + "'");
                        dataWindowControl1.Modify("afak_" + j + ".visible='1'");
                        dataWindowControl1.Modify("compute_afak_" + j + ".expression='sum(if(afakod =\"" + afakod + "\",compute_ertek,0) for all)'");
                        dataWindowControl1.Modify("compute_afak_" + j + ".visible='1'");
                        dataWindowControl1.Modify("compute_tafak_" + j + ".expression='sum(if(afakod =\"" + afakod + "\",compute_tertek,0) for all)'");
                        dataWindowControl1.Modify("compute_tafak_" + j + ".visible='1'");
                    }
                }
                // Fits the group box to the filled slots at 22 plus 29 per slot; for example,
                // three codes give 22 + 3*29 = 109. When no code matches, the height is left
                // unchanged.
                if (i > 0) dataWindowControl1.Modify("gb_AFA.Height='" + Convert.ToString(22 + i * 29) + "'");
            }
            else//nincs kitöltve
            {
                // With no VAT codes at all, the fixed height equals the three-slot height computed
                // above.
                dataWindowControl1.Modify("gb_AFA.Height='109'");
            }
            // Closes the connection used by the CH queries before the base class finishes the
            // DataWindow setup.
            CH.CloseConnection();
            base.DwBeallTartalomAlapjan();
            dataWindowControl1.ScrollBars = Sybase.DataWindow.DataWindowScrollBars.Leftright;
        }

        /// <summary>
        /// Shared by both combos; it updates only the captions, and new data is loaded only when
        /// button1_Click runs.
        /// </summary>
        private void cbEar1_SelectedIndexChanged(object sender, EventArgs e)
        {
            c1TrueDBGrid1.Text = "Leltárív " + cbEar1.Text.ToLower() + " és " + cbEar2.Text.ToLower();
            button1.Text = "Leltárív " + cbEar1.Text.ToLower() + " és " + cbEar2.Text.ToLower();
        }
    }
}
