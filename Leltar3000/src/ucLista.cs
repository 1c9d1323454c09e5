/*
 * A list screen built on ucAlap: the user picks TARHELY, RAKTAR, Cikk and the Első/Iker boxes,
 * then runs a Sybase DataWindow report shown beside a C1 TrueDBGrid. The constructor calls
 * Beallit(true) to switch the main form's ribbon into list mode and disables print and export
 * until a list is run; FormClosed calls Beallit(false) to undo this. Load fills the RAKTAR and
 * TARHELY combos, points the DataWindow at lel3000.pbl, and then calls the overridable
 * InstanceLoad. Either run button calls DwBeallTartalomAlapjan to set number formats, and Kitolt
 * and LeltarAfa adjust the report's zoom, header texts and per-AFA-code totals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using Sybase.DataWindow;
using Leltar3000.Database;
using System.Data.SqlServerCe;

namespace Leltar3000
{
    public class ucLista : Leltar3000.ucAlap
    {
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.CheckBox cbIker;
        public System.Windows.Forms.CheckBox cbElso;
        public System.Windows.Forms.ComboBox cbTarhely;
        public System.Windows.Forms.ComboBox cbRaktar;
        public System.Windows.Forms.TextBox Cikk;
        public System.Windows.Forms.Button button2;
        private dsLeltar dsLeltar;
        private System.Windows.Forms.BindingSource tARHELYBindingSource;
        private Leltar3000.Database.dsLeltarTableAdapters.TARHELYTableAdapter tARHELYTableAdapter;
        private System.Windows.Forms.BindingSource rAKTARBindingSource;
        private Leltar3000.Database.dsLeltarTableAdapters.RAKTARTableAdapter rAKTARTableAdapter;
        public DataWindowControl dataWindowControl1;
        /// <summary>
        /// These filter fields start as "%" and are refilled only by FeltetelKiolvas, which writes
        /// "%" again when an input is empty.
        /// </summary>
        protected string tarhely = "%";
        protected string raktar = "%";
        protected string cikk_kod = "%";
        protected string ei = "%";
        public System.Windows.Forms.Panel panel4;
        public Label labelCikk;
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Button button1;
        internal Label lblEar2;
        internal Label lblEar1;
        public FClasses.Inputs.ucComboBox cbEar2;
        public FClasses.Inputs.ucComboBox cbEar1;
        public Label label2;
        public Label label1;
        /// <summary>
        /// Captured once per instance from the current culture; WithOutV removes it as a suffix.
        /// </summary>
        private String _val = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;

        #region konstruktor
        public ucLista()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The guard keeps the designer from changing the main form's ribbon; the process-name
        /// check also covers the constructor, where DesignMode is not yet reliable.
        /// </summary>
        public ucLista(frmFo fomenu)
            : base(fomenu)
        {
            InitializeComponent();
            if (!DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime && System.Diagnostics.Process.GetCurrentProcess().ProcessName != "devenv")
            {
                Beallit(true);
                _fomenu.btnKimutatatas.Enabled = false;
                _fomenu.btnExport.Enabled = false;
                _fomenu.btnNyomtat.Enabled = false;
                _fomenu.grpManipulal.Enabled = false;
            }
        }
        #endregion

        public void FeltetelKiolvas()
        {
            tarhely = cbTarhely.Text == string.Empty ? "%" : cbTarhely.Text;
            raktar = cbRaktar.Text == string.Empty ? "%" : cbRaktar.Text;
            cikk_kod = Cikk.Text == string.Empty ? "%" : Cikk.Text;
            // Both boxes checked gives "%", only Első gives "E", only Iker gives "I", and neither
            // gives "", which matches no wildcard at all.
            ei = (cbElso.Checked && cbIker.Checked) ? "%" : cbElso.Checked ? "E" : cbIker.Checked ? "I" : "";

        }
        #region Beállítások
        /// <summary>
        /// GUI beállítások átvétel (vagy bezárás)
        /// </summary>
        /// <param name="nyitas">TRUE= Kinyitáskor FALSE= Bezáráskor</param>
        private void Beallit(bool nyitas)
        {
            _fomenu.c1Ribbon1.SelectedTab = _fomenu.tabAdatkezeles;
            // On opening (nyitas true) every tab set here is hidden; on closing each reappears
            // only if its own condition holds.
            _fomenu.tabEgyLeltar.Visible = !nyitas && _fomenu.tabEgyLeltar.Enabled && frmFo.csakleltar;
            _fomenu.tabLeltarkezeles.Visible = !nyitas;
            _fomenu.tabEgyeb.Visible = !nyitas && _fomenu.tabEgyeb.Enabled;
            _fomenu.tabTechnikai.Visible = !nyitas;
            _fomenu.tabAdatok.Visible = !nyitas;
            // tabAdatkezeles ends up disabled and hidden in both directions, although it was made
            // the selected tab just before.
            _fomenu.tabAdatkezeles.Enabled = _fomenu.tabAdatkezeles.Visible = false;

            _fomenu.tabListakezeles.Visible = !nyitas;

            // The tab reselected on close uses the same condition that decides tabEgyLeltar's
            // visibility above, so a hidden tab is never selected.
            if (_fomenu.tabEgyLeltar.Enabled && frmFo.csakleltar)
                _fomenu.tabEgyLeltar.Selected = !nyitas;
            else
                _fomenu.tabLeltarkezeles.Selected = !nyitas;



            _fomenu.btnNyomtat.Visible = nyitas;
            _fomenu.btnAllofekvo.Visible = nyitas;

            _fomenu.btnKimutatatas.Visible = nyitas;


            _fomenu.btnExport.Visible = nyitas;
            _fomenu.btnExport.Enabled = nyitas;


            _fomenu.tabListakezeles.Visible = nyitas;
            _fomenu.tabListakezeles.Selected = nyitas;

            _fomenu.grpLeltarJavit.Visible = !nyitas;

            _fomenu.btnTetelgeneralas2.Visible = false;
            _fomenu.btnTetelgeneralas2.Enabled = false;
            // This later assignment overrides the earlier one, so btnAllofekvo is hidden on open
            // and shown on close; panel1_VisibleChanged may change it again.
            _fomenu.btnAllofekvo.Visible = !nyitas;
        }
        #endregion

        #region eventek


        /// <summary>
        /// The zoom reaches the DataWindow preview only while panel1 is shown; the base handler
        /// always runs afterwards.
        /// </summary>
        public override void ribbonTrackBar1_Scroll(object sender, EventArgs e)
        {
            if (panel1.Visible)
            {
                dataWindowControl1.PrintProperties.PreviewZoom = ((RibbonTrackBar)sender).Value;
            }
            base.ribbonTrackBar1_Scroll(sender, e);
        }
        private void dataWindowControl1_RowFocusChanged(object sender, RowFocusChangedEventArgs e)
        {
        }

        public void Feltetel(string select)
        {
            frmFo f = (frmFo)this.MdiParent;
        }

        /// <summary>
        /// Export availability follows panel1's visibility. Redraw is switched off while the panel
        /// is hidden, and when it is shown again Invalidate plus Update force an immediate repaint.
        /// </summary>
        private void panel1_VisibleChanged(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                _fomenu.btnExport.Enabled = panel1.Visible;

                if (MdiParent != null)
                {

                    _fomenu.btnAllofekvo.Visible = panel1.Visible;

                }

                if (panel1.Visible)
                {
                    dataWindowControl1.SetRedrawOn();
                    dataWindowControl1.Invalidate();
                    dataWindowControl1.Update();
                }
                else
                    dataWindowControl1.SetRedrawOff();

            }
        }
        #endregion

        void ucLista_Load(object sender, System.EventArgs e)
        {
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && System.Diagnostics.Process.GetCurrentProcess().ProcessName != "devenv")
            {
                this.rAKTARTableAdapter.Fill(this.dsLeltar.RAKTAR);
                this.tARHELYTableAdapter.Fill(this.dsLeltar.TARHELY);
                // The run button's caption is copied from c1Label1's value, which the designer
                // sets to an empty string.
                button1.Text = Convert.ToString(c1Label1.Value);
                dataWindowControl1.LibraryList = Application.StartupPath + @"\lel3000.pbl";

                try
                {
                    // A report object set earlier is kept; otherwise the name is "d_" plus the
                    // grid's DataMember. Any failure, such as a DataSource that is not a
                    // BindingSource, is silently ignored.
                    if (dataWindowControl1.DataWindowObject == string.Empty)
                        dataWindowControl1.DataWindowObject = "d_" + ((BindingSource)c1TrueDBGrid1.DataSource).DataMember;
                }
                catch { }

                cbTarhely.DataSource = tARHELYBindingSource;
                cbTarhely.DisplayMember = "TARHELY";
                cbRaktar.DataSource = rAKTARBindingSource;
                cbRaktar.DisplayMember = "KOD";
                // Both combos start with nothing selected, so FeltetelKiolvas reads "%" for them
                // until the user chooses.
                cbTarhely.SelectedIndex = -1;
                cbRaktar.SelectedIndex = -1;

                // InstanceLoad runs after the combos are bound, so an override can rely on their
                // data.
                InstanceLoad();
                try
                {
                    frmFo.DwBeallit(this);
                    string rendelo_kod = string.Empty;
                    // Parameter 1015 is placed into the report's boltkod_t text; an exception here
                    // or in DwBeallit is swallowed.
                    _fomenu.prop.GetParamValue(1015, ref  rendelo_kod);
                    dataWindowControl1.Modify("boltkod_t.text='" + rendelo_kod + "'");
                }
                catch { }
            }
        }

        /// <summary>
        /// Overridable hook. The default styles the footer of split 0, but column footers stay off
        /// unless an override enables them.
        /// </summary>
        internal virtual void InstanceLoad()
        {
            C1.Win.C1TrueDBGrid.Style style1 = this.c1TrueDBGrid1.Splits[0].FooterStyle;
            style1.BackColor = System.Drawing.Color.White;
            style1.BackColor2 = System.Drawing.Color.Khaki;
            style1.GradientMode = C1.Win.C1TrueDBGrid.GradientModeEnum.HorizontalCenter;
            style1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(238)));
            style1.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
            style1.ForeColor = System.Drawing.Color.MediumBlue;
            style1.Borders.BorderType = C1.Win.C1TrueDBGrid.BorderTypeEnum.WindowsXP;
            style1.Borders.Bottom = 0;
            style1.Borders.Left = 0;
            style1.Borders.Right = 0;
            style1.Borders.Top = 0;
            this.c1TrueDBGrid1.Splits[0].FooterStyle = style1;
            c1TrueDBGrid1.ColumnFooters = false;
        }

        /// <summary>
        /// Re-enables the editing group that the constructor disabled, then restores the ribbon.
        /// </summary>
        private void ucLista_FormClosed(object sender, FormClosedEventArgs e)
        {
            _fomenu.grpManipulal.Enabled = true;
            Beallit(false);
        }

        /// <summary>
        /// Should run after the report has data. It fixes the zoom so the report is as large as
        /// possible while staying one page wide, then fills the header texts.
        /// </summary>
        public void Kitolt()
        {
            dataWindowControl1.CalculateGroups();
            int zoom = Convert.ToInt32(dataWindowControl1.Describe("DataWindow.Zoom"));
            dataWindowControl1.Modify("DataWindow.ReadOnly=true");
            if (Convert.ToInt32(dataWindowControl1.Describe("evaluate ('PageCountAcross()', 1)")) < 2)
            // ha 2 oldal szeles, akkor kisebb a zoom (igyekszem 1 oldalba beirni a szuk datawindow-t)
            {
                // kisebb, mint 2: megpróbálom zoom-ot növelve, megoldani, hogy 2 oldalas legyen
                while (Convert.ToInt32(dataWindowControl1.Describe("evaluate ('PageCountAcross()', 1)")) < 2)
                {
                    // Grows the zoom in steps of 2 until two pages are needed. For example,
                    // starting at 100 and overflowing at 110, the result is 107, which is one
                    // below the last fitting value of 108.
                    zoom = zoom + 2;
                    dataWindowControl1.Modify("DataWindow.Zoom=" + zoom.ToString());
                }
                zoom = zoom - 3;
                dataWindowControl1.Modify("DataWindow.Zoom=" + zoom.ToString());
            }
            else
            {
                // nagyobb, mint 1 (?):
                while (Convert.ToInt32(dataWindowControl1.Describe("evaluate ('PageCountAcross()', 1)")) > 1)
                {
                    // The current zoom is applied before it is lowered, so the first pass
                    // reapplies the starting value. The loop stops once an applied zoom fits,
                    // leaving the variable 3 below it.
                    dataWindowControl1.Modify("DataWindow.Zoom=" + zoom.ToString());
                    zoom = zoom - 3;
                }
            }
            string bolt = "";
            _fomenu.prop.GetParamValue(11, ref bolt);
            dataWindowControl1.Modify("t_bolt.Text='" + bolt + "' ");
            // The same variable is reused for parameter 1012, and every "0:00:00" substring is
            // removed from it.
            _fomenu.prop.GetParamValue(1012, ref bolt);
            bolt = bolt.Replace("0:00:00", string.Empty);

            // && binds tighter than ||, so the condition matches names starting with
            // d_leltarlista_bav, names starting with d_leliv but not ending in 1 (d_leliv2 yes,
            // d_leliv1 no), or names ending in d_teteles_lista.
            if (dataWindowControl1.DataWindowObject.ToLower().StartsWith("d_leltarlista_bav") || (dataWindowControl1.DataWindowObject.ToLower().StartsWith("d_leliv") && !dataWindowControl1.DataWindowObject.ToLower().EndsWith("1") || dataWindowControl1.DataWindowObject.ToLower().EndsWith("d_teteles_lista")))
                dataWindowControl1.Modify("t_ForduloNap.Text= 'Fordulónap: " + bolt + "' ");

        }

        /// <summary>
        /// Wired to both button1 and button2. It applies formats first, then enables report, print
        /// and export.
        /// </summary>
        public void button1_Click(object sender, EventArgs e)
        {
            this.DwBeallTartalomAlapjan();
            _fomenu.btnKimutatatas.Enabled = true;
            _fomenu.btnNyomtat.Enabled = true;
            _fomenu.btnExport.Enabled = true;

        }
        /// <summary>
        /// Removes the currency symbol only when it is an exact suffix, so any space before the
        /// symbol is kept. A null argument throws.
        /// </summary>
        public string WithOutV(string sValue)
        {
            if (sValue.EndsWith(_val)) return sValue.Substring(0, sValue.Length - _val.Length);
            else
                return sValue;
        }

        protected virtual void InstanceNyomtReg()
        {

        }

        /// <summary>
        /// Forwards to InstanceNyomtReg, which does nothing unless a subclass overrides it.
        /// </summary>
        internal void NyomtatasRegisztral()
        {
            this.InstanceNyomtReg();
        }

        /// <summary>
        /// Builds two masks from parameters 5002 and 5023, which give decimal counts. "2" gives
        /// "0.".PadRight(4,'0') = "0.00", so the mask is "#,##0.00", while "0" gives "#,##0". Each
        /// report object tagged "me" or "fo" gets the matching mask, and so does the grid column of
        /// the same name.
        /// </summary>
        internal virtual void DwBeallTartalomAlapjan()
        {
            try
            {
                string objekt = dataWindowControl1.Describe("Datawindow.Objects");
                string[] oszlopok = objekt.Split('\t');
                string tag = string.Empty;
                string oszlopFormatMe = "#,##";
                string oszlopFormatFo = "#,##";
                _fomenu.prop.GetParamValue(5002, ref tag);
                if (tag == "0")
                    oszlopFormatMe += "0";
                else
                    oszlopFormatMe += "0.".PadRight(Convert.ToInt32(tag) + 2, '0');
                _fomenu.prop.GetParamValue(5023, ref tag);
                if (tag == "0")
                    oszlopFormatFo += "0";
                else
                    oszlopFormatFo += "0.".PadRight(Convert.ToInt32(tag) + 2, '0');
                foreach (string oszlop in oszlopok)
                {

                    // Any exception, such as a non-numeric parameter or a grid missing that
                    // column, stops the remaining columns without any message.
                    tag = dataWindowControl1.Describe(oszlop + ".tag");
                    if (tag == "me")
                    {
                        dataWindowControl1.Modify(oszlop + ".format='" + oszlopFormatMe + "'");
                        c1TrueDBGrid1.Columns[oszlop].NumberFormat = oszlopFormatMe;
                    }
                    else if (tag == "fo")
                    {
                        dataWindowControl1.Modify(oszlop + ".format='" + oszlopFormatFo + "'");
                        c1TrueDBGrid1.Columns[oszlop].NumberFormat = oszlopFormatFo;
                    }
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// F4 opens a modal ucCikkInfo with GetCikkszam as its callback; setting Handled stops
        /// further processing of the key.
        /// </summary>
        private void Cikk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                using (ucCikkInfo uc = new ucCikkInfo(true, new CikkkivVteroFvTipus(GetCikkszam)))
                    uc.ShowDialog();
            }
        }

        /// <summary>
        /// Called back from the picker with the chosen row; only its CIKKSZAM goes into the Cikk
        /// box.
        /// </summary>
        public void GetCikkszam(DataRow rRow)
        {
            Cikk.Text = rRow["CIKKSZAM"].ToString();
        }


        /// <summary>
        /// Fills the report's AFA band. Only codes that occur in the DataWindow rows get a slot,
        /// numbered 1..n in KOD order, and each slot drives the afak_n, netton, afan and
        /// compute_afak_n objects.
        /// </summary>
        protected void LeltarAfa(string oszlop, bool netto, string connectionstring)
        {
            ConnectionHelper h = new ConnectionHelper(connectionstring);
            DataTable dtAfak;
            int vanAfak = h.GetCount("Select Count(*) from AFA");
            // With an empty AFA table, the distinct cikk rates are aliased to the same column
            // names (KOD, NEV, SZAZALEK), so the loop below reads either source the same way.
            if (vanAfak == 0)
            {
                // kiválasztott listából:
                dtAfak = h.Select2Table("SELECT DISTINCT afa_szazalek as id,afa_kod as kod,afa_kod as nev,'' as tipus,'' as jel,afa_szazalek as szazalek FROM cikk ORDER BY afa_kod");
            }
            else // „hagyományosan” 
                dtAfak = h.Select2Table("SELECT * FROM AFA ORDER BY KOD");

            if (dtAfak.Rows.Count > 0)
            {
                int afaszamlalo = 0;
                foreach (DataRow rAfa in dtAfak.Rows)
                {
                    string afakod = rAfa["KOD"].ToString();
                    if (dataWindowControl1.FindRow(string.Format("AFAKOD = '{0}'", afakod), 1, dataWindowControl1.RowCount) > 0)
                    {
                        afaszamlalo++;
                        string szama = afaszamlalo.ToString();
                        // The first matching code sets compute_afa to '1'.
                        if (afaszamlalo == 1) dataWindowControl1.Modify("compute_afa.expression='1'");
                        dataWindowControl1.Modify("afak_" + szama + ".text='" + rAfa["NEV"].ToString() + "'");
                        dataWindowControl1.Modify("afak_" + szama + ".visible='1'");
                        if (netto)
                        {
                            // In net mode, netton sums the column for this code, afan =
                            // Round(netton × rate), and the total is their sum. For example, a
                            // rate of 27 gives a factor of 0.27.
                            dataWindowControl1.Modify(string.Format("netto{0}.expression='sum(if(afakod =\"{1}\" and not isnull({2}),{2},0) for all)'", szama, afakod, oszlop));
                            // Replace(',', '.') turns a culture decimal comma into the point the
                            // DataWindow expression needs.
                            dataWindowControl1.Modify(string.Format("afa{0}.expression='Round(netto{0}*{1},0)'", szama, (Convert.ToDecimal(rAfa["SZAZALEK"]) / 100).ToString().Replace(',', '.')));
                            dataWindowControl1.Modify(string.Format("compute_afak_{0}.expression='netto{0}+afa{0}'", szama));
                        }
                        else
                        {
                            dataWindowControl1.Modify(string.Format("compute_afak_{0}.expression='sum(if(afakod =\"{1}\" and not isnull({2}),{2},0) for all)'", szama, afakod, oszlop));
                            // In gross mode the tax is taken out of the sum. A rate of 27 divides
                            // by 1.27, so a gross of 1270 yields Round(1270 − 1000) = 270.
                            dataWindowControl1.Modify(string.Format("afa{0}.expression='Round(compute_afak_{0} - compute_afak_{0}/{1},0)'", szama, ((Convert.ToDecimal(rAfa["SZAZALEK"]) / 100) + 1).ToString().Replace(',', '.')));
                        }
                        dataWindowControl1.Modify("compute_afak_" + szama + ".visible='1'");
                        dataWindowControl1.Modify("afa" + szama + ".visible='1'");
                        dataWindowControl1.Modify("netto" + szama + ".visible='1'");
                    }
                }
                // The band is 22 plus 29 per slot, so 3 codes give 109, the same height used when
                // no rates exist. If rates exist but none matched, the height is left unchanged.
                if (afaszamlalo > 0)
                    dataWindowControl1.Modify("gb_AFA.Height='" + System.Convert.ToString(22 + afaszamlalo * 29) + "'");
            }
            else
            {
                dataWindowControl1.Modify("gb_AFA.Height='109'");

            }
            // The helper's connection is closed only on normal completion, because an exception
            // above skips this call.
            h.CloseConnection();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the two binding sources created with it in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLista));
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbRaktar = new System.Windows.Forms.ComboBox();
            this.cbTarhely = new System.Windows.Forms.ComboBox();
            this.cbEar2 = new FClasses.Inputs.ucComboBox();
            this.cbEar1 = new FClasses.Inputs.ucComboBox();
            this.lblEar2 = new System.Windows.Forms.Label();
            this.lblEar1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.Cikk = new System.Windows.Forms.TextBox();
            this.cbIker = new System.Windows.Forms.CheckBox();
            this.cbElso = new System.Windows.Forms.CheckBox();
            this.labelCikk = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tARHELYBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.button3 = new System.Windows.Forms.Button();
            this.tARHELYTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.TARHELYTableAdapter();
            this.rAKTARBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rAKTARTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.RAKTARTableAdapter();
            this.dataWindowControl1 = new Sybase.DataWindow.DataWindowControl();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tARHELYBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rAKTARBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblucStatusz
            // 
            this.lblucStatusz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblucStatusz.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblucStatusz.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblucStatusz.Size = new System.Drawing.Size(792, 26);
            this.lblucStatusz.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 145);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel3.Size = new System.Drawing.Size(792, 347);
            // 
            // c1StatusBar1
            // 
            this.c1StatusBar1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lblStatusz.Text = "Sorok száma: 0";
            // 
            // btnSzures
            // 
            this.btnSzures.Pressed = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataWindowControl1);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Size = new System.Drawing.Size(792, 145);
            this.panel1.VisibleChanged += new System.EventHandler(this.panel1_VisibleChanged);
            this.panel1.Controls.SetChildIndex(this.lblucStatusz, 0);
            this.panel1.Controls.SetChildIndex(this.dataWindowControl1, 0);
            // 
            // c1Label1
            // 
            this.c1Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.c1Label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.c1Label1.Size = new System.Drawing.Size(792, 70);
            this.c1Label1.Value = "";
            this.c1Label1.Visible = false;
            this.c1Label1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel2.Size = new System.Drawing.Size(792, 70);
            this.panel2.Controls.SetChildIndex(this.c1Label1, 0);
            this.panel2.Controls.SetChildIndex(this.panel4, 0);
            this.panel2.Controls.SetChildIndex(this.button3, 0);
            this.panel2.Controls.SetChildIndex(this.button1, 0);
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.Location = new System.Drawing.Point(0, 70);
            this.c1TrueDBGrid1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(792, 277);
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // ribbonTrackBar1
            // 
            this.ribbonTrackBar1.Scroll += new System.EventHandler(this.ribbonTrackBar1_Scroll);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.DarkGray;
            this.panel4.Controls.Add(this.cbRaktar);
            this.panel4.Controls.Add(this.cbTarhely);
            this.panel4.Controls.Add(this.cbEar2);
            this.panel4.Controls.Add(this.cbEar1);
            this.panel4.Controls.Add(this.lblEar2);
            this.panel4.Controls.Add(this.lblEar1);
            this.panel4.Controls.Add(this.button2);
            this.panel4.Controls.Add(this.Cikk);
            this.panel4.Controls.Add(this.cbIker);
            this.panel4.Controls.Add(this.cbElso);
            this.panel4.Controls.Add(this.labelCikk);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(400, 70);
            this.panel4.TabIndex = 2;
            // 
            // cbRaktar
            // 
            this.cbRaktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRaktar.FormattingEnabled = true;
            this.cbRaktar.Location = new System.Drawing.Point(209, 3);
            this.cbRaktar.Name = "cbRaktar";
            this.cbRaktar.Size = new System.Drawing.Size(77, 24);
            this.cbRaktar.TabIndex = 5;
            // 
            // cbTarhely
            // 
            this.cbTarhely.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbTarhely.FormattingEnabled = true;
            this.cbTarhely.Location = new System.Drawing.Point(68, 3);
            this.cbTarhely.Name = "cbTarhely";
            this.cbTarhely.Size = new System.Drawing.Size(80, 24);
            this.cbTarhely.TabIndex = 6;
            // 
            // cbEar2
            // 
            this.cbEar2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEar2.Enabled = false;
            this.cbEar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbEar2.FormattingEnabled = true;
            this.cbEar2.Location = new System.Drawing.Point(152, 41);
            this.cbEar2.Name = "cbEar2";
            this.cbEar2.Size = new System.Drawing.Size(146, 24);
            this.cbEar2.TabIndex = 10;
            this.cbEar2.Visible = false;
            // 
            // cbEar1
            // 
            this.cbEar1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEar1.Enabled = false;
            this.cbEar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbEar1.FormattingEnabled = true;
            this.cbEar1.Location = new System.Drawing.Point(2, 41);
            this.cbEar1.Name = "cbEar1";
            this.cbEar1.Size = new System.Drawing.Size(146, 24);
            this.cbEar1.TabIndex = 9;
            this.cbEar1.Visible = false;
            // 
            // lblEar2
            // 
            this.lblEar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEar2.Location = new System.Drawing.Point(157, 26);
            this.lblEar2.Name = "lblEar2";
            this.lblEar2.Size = new System.Drawing.Size(87, 17);
            this.lblEar2.TabIndex = 12;
            this.lblEar2.Text = "Egységár 2";
            this.lblEar2.Visible = false;
            // 
            // lblEar1
            // 
            this.lblEar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEar1.Location = new System.Drawing.Point(4, 26);
            this.lblEar1.Name = "lblEar1";
            this.lblEar1.Size = new System.Drawing.Size(146, 17);
            this.lblEar1.TabIndex = 11;
            this.lblEar1.Text = "Kiválaszt. egységár";
            this.lblEar1.Visible = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.button2.Dock = System.Windows.Forms.DockStyle.Right;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button2.Location = new System.Drawing.Point(301, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(99, 70);
            this.button2.TabIndex = 8;
            this.button2.Text = "Lista indul";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // Cikk
            // 
            this.Cikk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Cikk.Location = new System.Drawing.Point(51, 35);
            this.Cikk.Name = "Cikk";
            this.Cikk.Size = new System.Drawing.Size(150, 22);
            this.Cikk.TabIndex = 7;
            this.Cikk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Cikk_KeyDown);
            // 
            // cbIker
            // 
            this.cbIker.Checked = true;
            this.cbIker.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIker.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbIker.Location = new System.Drawing.Point(215, 48);
            this.cbIker.Name = "cbIker";
            this.cbIker.Size = new System.Drawing.Size(70, 18);
            this.cbIker.TabIndex = 4;
            this.cbIker.Text = "Iker";
            this.cbIker.UseVisualStyleBackColor = true;
            // 
            // cbElso
            // 
            this.cbElso.Checked = true;
            this.cbElso.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbElso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbElso.Location = new System.Drawing.Point(215, 29);
            this.cbElso.Name = "cbElso";
            this.cbElso.Size = new System.Drawing.Size(84, 19);
            this.cbElso.TabIndex = 3;
            this.cbElso.Text = "Első";
            this.cbElso.UseVisualStyleBackColor = true;
            // 
            // labelCikk
            // 
            this.labelCikk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelCikk.Location = new System.Drawing.Point(3, 38);
            this.labelCikk.Name = "labelCikk";
            this.labelCikk.Size = new System.Drawing.Size(42, 17);
            this.labelCikk.TabIndex = 2;
            this.labelCikk.Text = "Cikk:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(157, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Raktár:";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tárhely:";
            // 
            // tARHELYBindingSource
            // 
            this.tARHELYBindingSource.DataMember = "TARHELY";
            this.tARHELYBindingSource.DataSource = this.dsLeltar;
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.SystemColors.Info;
            this.button3.Dock = System.Windows.Forms.DockStyle.Left;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button3.Location = new System.Drawing.Point(400, 0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(0, 70);
            this.button3.TabIndex = 3;
            this.button3.Text = "Címke";
            this.button3.UseVisualStyleBackColor = false;
            // 
            // tARHELYTableAdapter
            // 
            this.tARHELYTableAdapter.ClearBeforeFill = true;
            // 
            // rAKTARBindingSource
            // 
            this.rAKTARBindingSource.DataMember = "RAKTAR";
            this.rAKTARBindingSource.DataSource = this.dsLeltar;
            // 
            // rAKTARTableAdapter
            // 
            this.rAKTARTableAdapter.ClearBeforeFill = true;
            // 
            // dataWindowControl1
            // 
            this.dataWindowControl1.DataWindowObject = "";
            this.dataWindowControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataWindowControl1.LibraryList = "";
            this.dataWindowControl1.Location = new System.Drawing.Point(0, 26);
            this.dataWindowControl1.Name = "dataWindowControl1";
            this.dataWindowControl1.Size = new System.Drawing.Size(792, 119);
            this.dataWindowControl1.TabIndex = 2;
            this.dataWindowControl1.Text = "dataWindowControl1";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Blue;
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(400, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(392, 70);
            this.button1.TabIndex = 4;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ucLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 514);
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ucLista";
            this.Load += new System.EventHandler(this.ucLista_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ucLista_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tARHELYBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rAKTARBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
