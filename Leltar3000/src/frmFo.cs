/*
 * Builds the main window's ribbon in code, opens each list screen as an MDI child, and routes the
 * list-handling buttons to the active list. The constructor reads the "csakleltar" parameter
 * before building the ribbon, because that value decides whether the "Egy leltár" tab is shown.
 * The list buttons toggle a list between its grid and its report, print or export the report, and
 * switch the report's page orientation. Password and question prompts share one small dialog built
 * by Parbeszed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Ribbon;

namespace Leltar3000
{
    /// <summary>
    /// The main window: an MDI container under a ribbon. The Leltárkezelés tab opens the list
    /// screens; while one is open its ribbon state is set by ucLista.Beallit, and the
    /// Listakezelés tab's buttons act on the active list.
    /// </summary>
    public class frmFo : Form
    {
        /// <summary>
        /// Static, so other screens reach it without a form reference; every new main window
        /// replaces it.
        /// </summary>
        public static ConnectionHelper CH;
        public static bool csakleltar;
        public cParameterek prop;

        public C1Ribbon c1Ribbon1;
        public RibbonTab tabEgyLeltar, tabLeltarkezeles, tabEgyeb, tabTechnikai, tabAdatok, tabAdatkezeles, tabListakezeles;
        public RibbonGroup grpManipulal, grpLeltarJavit, grpLista;
        public RibbonButton btnRogzites, btnCimke, btnLeltarivBeszar, btnLeltarivEgysegar, btnLeltarivMennyiseg, btnLeltarivArral;
        public RibbonButton btnKimutatatas, btnNyomtat, btnExport, btnAllofekvo, btnTetelgeneralas2;

        public frmFo()
        {
            string connectionString = Properties.Settings.Default.opus3000ConnectionString;
            prop = new cParameterek(connectionString);
            CH = new ConnectionHelper(connectionString);
            // Must run before InitializeComponent, which reads it. Only the stored value "1" turns
            // it on, and an absent parameter counts as "0".
            csakleltar = prop.GetParamValue<string>("csakleltar", "0") == "1";
            InitializeComponent();
        }

        private static RibbonTab Tab(string text, params RibbonGroup[] groups)
        {
            RibbonTab tab = new RibbonTab();
            tab.Text = text;
            tab.Groups.AddRange(groups);
            return tab;
        }

        /// <summary>
        /// With a null handler the subscription adds nothing, so the button does nothing when
        /// clicked.
        /// </summary>
        private static RibbonButton Button(string text, EventHandler click)
        {
            RibbonButton button = new RibbonButton(text);
            button.Click += click;
            return button;
        }

        private void InitializeComponent()
        {
            this.c1Ribbon1 = new C1Ribbon();
            this.grpManipulal = new RibbonGroup();
            this.grpLeltarJavit = new RibbonGroup();
            this.grpLista = new RibbonGroup();
            this.btnRogzites = Button("Tételek rögzítés szerint (árutasítás)", (s, e) => Megnyit(new ucListaRogz(this)));
            this.btnCimke = Button("Tételek rögzítés szerint (címke)", (s, e) => { ucListaRogz uc = new ucListaRogz(this); uc.Egysegar_elrejt(); Megnyit(uc); });
            this.btnLeltarivBeszar = Button("Leltárív beszerzési árral", (s, e) => Megnyit(new ucListaLeltarivBeszar(this)));
            this.btnLeltarivEgysegar = Button("Leltárív rögzített egységárral", (s, e) => Megnyit(new ucListaLeltarivEarkulon(this)));
            this.btnLeltarivMennyiseg = Button("Leltárív mennyiség kiértékeléssel", (s, e) => Megnyit(new ucListaLeltarmennyiseg(this)));
            this.btnLeltarivArral = Button("Leltárív kiválasztott árral", (s, e) => Megnyit(new ucKetarasLeltariv(this)));
            this.grpManipulal.Text = "Listák";
            this.grpManipulal.Items.AddRange(new RibbonItem[] { btnRogzites, btnCimke, btnLeltarivBeszar, btnLeltarivEgysegar, btnLeltarivMennyiseg, btnLeltarivArral });
            this.grpLeltarJavit.Text = "Leltár javítás";
            this.btnKimutatatas = Button("Kimutatás", btnKimutatatas_Click);
            this.btnNyomtat = Button("Nyomtatás", btnNyomtat_Click);
            this.btnExport = Button("Export", btnExport_Click);
            this.btnAllofekvo = Button("Álló/fekvő", btnAllofekvo_Click);
            this.btnTetelgeneralas2 = Button("Tételgenerálás", null);
            this.btnTetelgeneralas2.Visible = false;
            this.grpLista.Items.AddRange(new RibbonItem[] { btnKimutatatas, btnNyomtat, btnExport, btnAllofekvo, btnTetelgeneralas2 });
            this.tabEgyLeltar = Tab("Egy leltár");
            this.tabLeltarkezeles = Tab("Leltárkezelés", grpManipulal, grpLeltarJavit);
            this.tabEgyeb = Tab("Egyéb");
            this.tabTechnikai = Tab("Technikai");
            this.tabAdatok = Tab("Adatok");
            this.tabAdatkezeles = Tab("Adatkezelés");
            this.tabListakezeles = Tab("Listakezelés", grpLista);
            this.c1Ribbon1.Tabs.AddRange(new RibbonTab[] { tabEgyLeltar, tabLeltarkezeles, tabEgyeb, tabTechnikai, tabAdatok, tabAdatkezeles, tabListakezeles });
            this.tabEgyLeltar.Visible = csakleltar;
            this.tabAdatkezeles.Enabled = this.tabAdatkezeles.Visible = false;
            this.tabListakezeles.Visible = false;
            this.tabLeltarkezeles.Selected = true;
            this.Controls.Add(this.c1Ribbon1);
            this.IsMdiContainer = true;
            this.Text = "Leltár";
            this.Size = new Size(1024, 740);
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>Opens a list screen as an MDI child.</summary>
        private void Megnyit(ucLista uc)
        {
            // With several lists open, the Listakezelés buttons act on whichever child is active.
            uc.MdiParent = this;
            uc.Show();
        }

        /// <summary>
        /// Null when no child is open or the active one is not a list; every handler then returns
        /// without doing anything.
        /// </summary>
        private ucLista AktivLista { get { return ActiveMdiChild as ucLista; } }

        /// <summary>Hands the list's bound rows to its report.</summary>
        public static void DwBeallit(ucLista uc)
        {
            BindingSource source = uc.c1TrueDBGrid1.DataSource as BindingSource;
            System.Data.DataView view = source == null ? null : source.List as System.Data.DataView;
            // The report receives the whole DataTable behind the grid's DataView, not the view's
            // filtered or sorted rows. It receives null when the grid is not bound through a
            // BindingSource over a DataView.
            uc.dataWindowControl1.SetDataTable(view == null ? null : view.Table);
        }

        /// <summary>Shows the active list's report, or hides it again.</summary>
        private void btnKimutatatas_Click(object sender, EventArgs e)
        {
            ucLista uc = AktivLista;
            if (uc == null) return;
            // The report on panel1 is prepared and filled before it is shown, and panel3 is kept
            // in the opposite visibility.
            bool mutat = !uc.panel1.Visible;
            if (mutat)
            {
                uc.DwBeallTartalomAlapjan();
                uc.Kitolt();
            }
            uc.panel3.Visible = !mutat;
            uc.panel1.Visible = mutat;
        }

        private void btnNyomtat_Click(object sender, EventArgs e)
        {
            ucLista uc = AktivLista;
            if (uc == null) return;
            // Prints the report when it is shown; otherwise it previews the grid's print in an
            // frmPrint that is disposed afterwards.
            if (uc.panel1.Visible)
            {
                uc.NyomtatasRegisztral();
                uc.dataWindowControl1.Print();
            }
            else
            {
                using (frmPrint print = new frmPrint())
                    uc.c1TrueDBGrid1.PrintInfo.PrintPreview(print);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ucLista uc = AktivLista;
            if (uc == null) return;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Szövegfájl (*.txt)|*.txt|Minden fájl (*.*)|*.*";
                // Cancelling writes nothing. The report is saved under the chosen name whatever
                // filter was selected.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    uc.dataWindowControl1.SaveAs(dialog.FileName);
            }
        }

        /// <summary>Switches the report between portrait (2) and landscape (1) and fits it again.</summary>
        private void btnAllofekvo_Click(object sender, EventArgs e)
        {
            ucLista uc = AktivLista;
            if (uc == null) return;
            // Only "1" is treated as landscape, so "1" switches to "2" and any other value, unset
            // included, switches to "1".
            bool fekvo = uc.dataWindowControl1.Describe("DataWindow.Print.Orientation") == "1";
            uc.dataWindowControl1.Modify("DataWindow.Print.Orientation=" + (fekvo ? "2" : "1"));
            uc.Kitolt();
        }

        /// <summary>
        /// Asks for the purchase-price password; true when it matches the stored one (parameter
        /// "beszarjelszo") or when none is stored.
        /// </summary>
        public bool GetBeszarJelszo()
        {
            string jelszo = prop.GetParamValue<string>("beszarjelszo", string.Empty);
            // With no stored password, access is granted without a prompt.
            if (jelszo == string.Empty) return true;
            TextBox bevitel = new TextBox();
            bevitel.UseSystemPasswordChar = true;
            // The text box is owned by the form and disposed with it. Any result other than Yes
            // returns false, even when the typed password is correct.
            using (Form form = Parbeszed("Beszerzési árak jelszava:", "Rendben", "Mégse", bevitel))
                return form.ShowDialog(this) == DialogResult.Yes && bevitel.Text == jelszo;
        }

        /// <summary>Asks a question; true when the first answer is chosen. An empty answer text means no such button.</summary>
        public bool Valasztas(string kerdes, string igen, string nem)
        {
            // Passing null adds no text box. Closing the window or choosing the second answer
            // returns false.
            using (Form form = Parbeszed(kerdes, igen, nem, null))
                return form.ShowDialog(this) == DialogResult.Yes;
        }

        private static Form Parbeszed(string szoveg, string igen, string nem, TextBox bevitel)
        {
            Form form = new Form();
            form.Name = "Parbeszed";
            form.Text = "Leltár";
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.Size = new Size(380, 160);
            FlowLayoutPanel gombok = new FlowLayoutPanel();
            gombok.Dock = DockStyle.Bottom;
            gombok.Height = 36;
            gombok.FlowDirection = FlowDirection.RightToLeft;
            // Buttons flow right to left, so the "no" answer, added first, ends up rightmost with
            // the "yes" answer to its left. An empty text skips that button.
            foreach (string[] valasz in new[] { new[] { nem, "No" }, new[] { igen, "Yes" } })
            {
                if (string.IsNullOrEmpty(valasz[0])) continue;
                Button gomb = new Button();
                gomb.Text = valasz[0];
                // Each button's DialogResult closes the form with Yes or No when clicked.
                gomb.DialogResult = (DialogResult)Enum.Parse(typeof(DialogResult), valasz[1]);
                gombok.Controls.Add(gomb);
            }
            if (bevitel != null)
            {
                bevitel.Dock = DockStyle.Bottom;
                form.Controls.Add(bevitel);
            }
            form.Controls.Add(gombok);
            Label label = new Label();
            label.Text = szoveg;
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            form.Controls.Add(label);
            // Putting the label at the front of the z-order makes it docked last. It then fills
            // the space left above the buttons and the text box, which in turn sits above the
            // buttons.
            form.Controls.SetChildIndex(label, 0);
            return form;
        }
    }
}
