namespace Leltar3000
{
    partial class ucListaLeltarivBeszar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucListaLeltarivBeszar));
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.lELIVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lELIVTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.LELIVTableAdapter();
            this.leliV_TTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.LELIV_TTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELIVBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Size = new System.Drawing.Size(309, 70);
            this.button1.Text = "";
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            this.dataWindowControl1.ScrollBars = Sybase.DataWindow.DataWindowScrollBars.Both;
            this.dataWindowControl1.Size = new System.Drawing.Size(709, 119);
            this.dataWindowControl1.TabIndex = 0;
            this.dataWindowControl1.Text = "dataWindowControl1";
            // 
            // lblucStatusz
            // 
            this.lblucStatusz.Size = new System.Drawing.Size(709, 26);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 145);
            this.panel3.Size = new System.Drawing.Size(709, 347);
            // 
            // c1StatusBar1
            // 
            this.c1StatusBar1.Size = new System.Drawing.Size(709, 22);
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
            this.c1TrueDBGrid1.DataSource = this.lELIVBindingSource;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75D;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(709, 277);
            this.c1TrueDBGrid1.Text = "Leltárív beszerzési árral";
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Text = "Leltárkezelés/Leltárív";
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lELIVBindingSource
            // 
            this.lELIVBindingSource.DataMember = "LELIV";
            this.lELIVBindingSource.DataSource = this.dsLeltar;
            this.lELIVBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.lELIVBindingSource_ListChanged);
            // 
            // lELIVTableAdapter
            // 
            this.lELIVTableAdapter.ClearBeforeFill = true;
            // 
            // leliV_TTableAdapter1
            // 
            this.leliV_TTableAdapter1.ClearBeforeFill = true;
            // 
            // ucListaLeltarivBeszar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(709, 514);
            this.Name = "ucListaLeltarivBeszar";
            this.Text = "Leltárív beszerzési árral";
            this.Load += new System.EventHandler(this.ucListaLeltarivBeszar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELIVBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource lELIVBindingSource;
        private Leltar3000.Database.dsLeltar dsLeltar;
        private Leltar3000.Database.dsLeltarTableAdapters.LELIVTableAdapter lELIVTableAdapter;
        private Leltar3000.Database.dsLeltarTableAdapters.LELIV_TTableAdapter leliV_TTableAdapter1;
    }
}
