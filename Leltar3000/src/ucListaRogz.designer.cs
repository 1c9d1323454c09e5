namespace Leltar3000
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlServerCe;
    using System.IO.Ports;
    using System.Windows.Forms;
    using Leltar3000.Database;
    using Leltar3000.Database.dsLeltarTableAdapters;



    partial class ucListaRogz
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucListaRogz));
            this.lELCSOMROGZSZBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.lELCSOM_ROGZSZTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.LELCSOM_ROGZSZTableAdapter();
            this.tARHELYBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tARHELYTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.TARHELYTableAdapter();
            this.fejTableAdapter1 = new Leltar3000.Database.dsLeltarTableAdapters.FEJTableAdapter();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELCSOMROGZSZBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tARHELYBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // button3
            // 
            this.button3.Text = "Cimke";
            this.button3.Click += new System.EventHandler(this.button3_Click);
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
            this.dataWindowControl1.Size = new System.Drawing.Size(709, 8);
            this.dataWindowControl1.TabIndex = 0;
            this.dataWindowControl1.Text = "dataWindowControl1";
            this.dataWindowControl1.EndPrint += new Sybase.DataWindow.EndPrintEventHandler(this.dataWindowControl1_EndPrint);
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
            this.panel3.Location = new System.Drawing.Point(0, 34);
            this.panel3.Size = new System.Drawing.Size(709, 458);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(709, 34);
            this.panel1.VisibleChanged += new System.EventHandler(this.panel1_VisibleChanged);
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
            this.c1TrueDBGrid1.CaptionHeight = 17;
            this.c1TrueDBGrid1.DataSource = this.lELCSOMROGZSZBindingSource;
            this.c1TrueDBGrid1.FilterBar = false;
            this.c1TrueDBGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.RowHeight = 15;
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(709, 388);
            this.c1TrueDBGrid1.Text = "Lista rögzítés szerint";
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.Text = "Leltárkezelés/Tételek rögzítés szerint";
            // 
            // lELCSOMROGZSZBindingSource
            // 
            this.lELCSOMROGZSZBindingSource.DataMember = "LELCSOM_ROGZSZ";
            this.lELCSOMROGZSZBindingSource.DataSource = this.dsLeltar;
            this.lELCSOMROGZSZBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.lELCSOMROGZSZBindingSource_ListChanged);
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lELCSOM_ROGZSZTableAdapter
            // 
            this.lELCSOM_ROGZSZTableAdapter.ClearBeforeFill = true;
            // 
            // tARHELYBindingSource
            // 
            this.tARHELYBindingSource.DataMember = "TARHELY";
            this.tARHELYBindingSource.DataSource = this.dsLeltar;
            // 
            // tARHELYTableAdapter
            // 
            this.tARHELYTableAdapter.ClearBeforeFill = true;
            // 
            // fejTableAdapter1
            // 
            this.fejTableAdapter1.ClearBeforeFill = true;
            // 
            // ucListaRogz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(709, 514);
            this.Name = "ucListaRogz";
            this.Text = "Rögzítés szerinti lista";
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblucStatusz)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lELCSOMROGZSZBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tARHELYBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource lELCSOMROGZSZBindingSource;

        private dsLeltar dsLeltar;
        private LELCSOM_ROGZSZTableAdapter lELCSOM_ROGZSZTableAdapter;
        private System.Windows.Forms.BindingSource tARHELYBindingSource;
        private TARHELYTableAdapter tARHELYTableAdapter;
        private FEJTableAdapter fejTableAdapter1;
    }
}
