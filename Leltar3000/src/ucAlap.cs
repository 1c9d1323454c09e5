using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;

namespace Leltar3000
{
    /// <summary>
    /// The base of the list screens: an MDI child with a top bar (panel2), a report panel (panel1,
    /// hidden until the report is shown), the grid (panel3) and a status bar with the menu path,
    /// the row count, the filter bar switch and the zoom. The grid's layout is kept in
    /// &lt;type name&gt;.xml beside the program.
    /// </summary>
    public class ucAlap : Form
    {
        protected frmFo _fomenu;
        protected string layoutnev;
        private float alapBetumeret;

        public Panel panel1;
        public Panel panel2;
        public Panel panel3;
        public C1Label lblucStatusz;
        public C1Label c1Label1;
        public C1TrueDBGrid c1TrueDBGrid1;
        public C1StatusBar c1StatusBar1;
        public RibbonLabel ribbonLabel1;
        public RibbonLabel lblStatusz;
        public RibbonToggleButton btnSzures;
        public RibbonTrackBar ribbonTrackBar1;
        private ContextMenuStrip layoutMenu;

        public ucAlap()
        {
            InitializeComponent();
        }

        public ucAlap(frmFo fomenu) : this()
        {
            _fomenu = fomenu;
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.lblucStatusz = new C1Label();
            this.c1Label1 = new C1Label();
            this.c1TrueDBGrid1 = new C1TrueDBGrid();
            this.c1StatusBar1 = new C1StatusBar();
            this.ribbonLabel1 = new RibbonLabel();
            this.lblStatusz = new RibbonLabel();
            this.btnSzures = new RibbonToggleButton();
            this.ribbonTrackBar1 = new RibbonTrackBar();
            this.layoutMenu = new ContextMenuStrip();
            this.lblucStatusz.Dock = DockStyle.Top;
            this.panel1.Controls.Add(this.lblucStatusz);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Visible = false;
            this.c1Label1.Dock = DockStyle.Fill;
            this.panel2.Controls.Add(this.c1Label1);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Height = 70;
            this.c1TrueDBGrid1.Dock = DockStyle.Fill;
            this.c1TrueDBGrid1.ContextMenuStrip = this.layoutMenu;
            this.panel3.Controls.Add(this.c1TrueDBGrid1);
            this.panel3.Dock = DockStyle.Fill;
            this.layoutMenu.Items.Add("Beállítások mentése", null, (s, e) => { PreSaveLayout(); c1TrueDBGrid1.SaveLayout(layoutnev); });
            this.layoutMenu.Items.Add("Alaphelyzet visszaállítása", null, (s, e) => { PreDeleteLayout(); if (File.Exists(layoutnev)) File.Delete(layoutnev); });
            this.lblStatusz.Text = "Sorok száma: 0";
            this.btnSzures.Text = "Szűrősor";
            this.btnSzures.Click += (s, e) => c1TrueDBGrid1.FilterBar = btnSzures.Pressed;
            this.ribbonTrackBar1.Minimum = 25;
            this.ribbonTrackBar1.Maximum = 400;
            this.ribbonTrackBar1.Value = 100;
            this.c1StatusBar1.LeftPaneItems.Add(this.ribbonLabel1);
            this.c1StatusBar1.LeftPaneItems.Add(this.lblStatusz);
            this.c1StatusBar1.RightPaneItems.Add(this.ribbonTrackBar1);
            this.c1StatusBar1.RightPaneItems.Add(this.btnSzures);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.c1StatusBar1);
            this.WindowState = FormWindowState.Maximized;
        }

        protected override void OnLoad(EventArgs e)
        {
            layoutnev = GetType().FullName + ".xml";
            alapBetumeret = c1TrueDBGrid1.Font.Size;
            PreLoadLayout();
            if (File.Exists(layoutnev)) c1TrueDBGrid1.LoadLayout(layoutnev);
            base.OnLoad(e);
        }

        /// <summary>Runs before the grid layout is loaded.</summary>
        public virtual void PreLoadLayout() { }

        /// <summary>Runs before the grid layout is saved.</summary>
        public virtual void PreSaveLayout() { }

        /// <summary>Runs before the saved grid layout is deleted.</summary>
        public virtual void PreDeleteLayout() { }

        /// <summary>Zooms the grid to the track bar's percent.</summary>
        public virtual void ribbonTrackBar1_Scroll(object sender, EventArgs e)
        {
            if (alapBetumeret > 0)
                c1TrueDBGrid1.Font = new Font(c1TrueDBGrid1.Font.FontFamily, alapBetumeret * ribbonTrackBar1.Value / 100f, c1TrueDBGrid1.Font.Style);
        }
    }
}
