namespace Leltar3000
{
    partial class cCikkKereses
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cCikkKereses));
            this.c1TrueDBGrid1 = new C1.Win.C1TrueDBGrid.C1TrueDBGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.beállításokMentéseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.alaphelyzetVisszaállításaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cIKKEKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsLeltar = new Leltar3000.Database.dsLeltar();
            this.cIKKEKTableAdapter = new Leltar3000.Database.dsLeltarTableAdapters.CIKKEKTableAdapter();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cIKKEKBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).BeginInit();
            this.SuspendLayout();
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowUpdate = false;
            this.c1TrueDBGrid1.CaptionHeight = 17;
            this.c1TrueDBGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.c1TrueDBGrid1.DataSource = this.cIKKEKBindingSource;
            this.c1TrueDBGrid1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.c1TrueDBGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.c1TrueDBGrid1.GroupByCaption = "Drag a column header here to group by that column";
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.Location = new System.Drawing.Point(0, 32);
            this.c1TrueDBGrid1.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightRow;
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75D;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.RowHeight = 15;
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(571, 208);
            this.c1TrueDBGrid1.TabIndex = 2;
            this.c1TrueDBGrid1.Text = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Silver;
            this.c1TrueDBGrid1.DoubleClick += new System.EventHandler(this.c1TrueDBGrid1_DoubleClick);
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.beállításokMentéseToolStripMenuItem,
            this.toolStripMenuItem1,
            this.alaphelyzetVisszaállításaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(207, 54);
            // 
            // beállításokMentéseToolStripMenuItem
            // 
            this.beállításokMentéseToolStripMenuItem.Name = "beállításokMentéseToolStripMenuItem";
            this.beállításokMentéseToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.beállításokMentéseToolStripMenuItem.Text = "Beállítások mentése";
            this.beállításokMentéseToolStripMenuItem.Click += new System.EventHandler(this.beállításokMentéseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(203, 6);
            // 
            // alaphelyzetVisszaállításaToolStripMenuItem
            // 
            this.alaphelyzetVisszaállításaToolStripMenuItem.Name = "alaphelyzetVisszaállításaToolStripMenuItem";
            this.alaphelyzetVisszaállításaToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.alaphelyzetVisszaállításaToolStripMenuItem.Text = "Alaphelyzet visszaállítása";
            this.alaphelyzetVisszaállításaToolStripMenuItem.Click += new System.EventHandler(this.alaphelyzetVisszaállításaToolStripMenuItem_Click);
            // 
            // cIKKEKBindingSource
            // 
            this.cIKKEKBindingSource.DataMember = "CIKKEK";
            this.cIKKEKBindingSource.DataSource = this.dsLeltar;
            this.cIKKEKBindingSource.PositionChanged += new System.EventHandler(this.cIKKEKBindingSource_PositionChanged);
            this.cIKKEKBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.cIKKEKBindingSource_ListChanged);
            // 
            // dsLeltar
            // 
            this.dsLeltar.DataSetName = "dsLeltar";
            this.dsLeltar.EnforceConstraints = false;
            this.dsLeltar.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cIKKEKTableAdapter
            // 
            this.cIKKEKTableAdapter.ClearBeforeFill = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(17, 6);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(137, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(166, 6);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(262, 20);
            this.textBox2.TabIndex = 1;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(434, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Sorok száma:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(505, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 4;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cCikkKereses
            // 
            this.ClientSize = new System.Drawing.Size(571, 240);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.c1TrueDBGrid1);
            this.FocusControl = this.c1TrueDBGrid1;
            this.Name = "cCikkKereses";
            this.Load += new System.EventHandler(this.cCikkKereses_Load);
            this.PostChanges += new System.EventHandler(this.cCikkKereses_PostChanges);
            this.Open += new System.EventHandler(this.cCikkKereses_Open);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cIKKEKBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLeltar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private C1.Win.C1TrueDBGrid.C1TrueDBGrid c1TrueDBGrid1;
        private Leltar3000.Database.dsLeltar dsLeltar;
        private System.Windows.Forms.BindingSource cIKKEKBindingSource;
        private Leltar3000.Database.dsLeltarTableAdapters.CIKKEKTableAdapter cIKKEKTableAdapter;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem beállításokMentéseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem alaphelyzetVisszaállításaToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timer1;
    }
}
