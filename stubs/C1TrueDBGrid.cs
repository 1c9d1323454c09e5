// Stand-in for ComponentOne's C1.Win.C1TrueDBGrid (a commercial grid that no registry serves): a
// small working grid built on Windows Forms' DataGridView, with the members the project calls.
// Columns come from the bound list's properties (caption = the DataColumn's Caption); a filter row,
// a footer line and a caption bar sit around the grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;

namespace C1.Win.C1TrueDBGrid
{
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }
    public enum MarqueeEnum { DottedCellBorder, SolidCellBorder, HighlightCell, HighlightRow, HighlightRowRaiseCell, NoMarquee, FloatingEditor, DottedRowBorder }
    public enum DataViewEnum { Normal, Inverted, Form, GroupBy, MultipleLines, Hierarchical, MultipleView }
    public enum GradientModeEnum { None, Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal, Radial, HorizontalCenter, VerticalCenter }
    public enum AlignHorzEnum { General, Near, Center, Far, Justify }
    public enum BorderTypeEnum { None, Flat, Raised, Inset, Groove, Fillet, Double, WindowsXP }

    public class GridBorder
    {
        public BorderTypeEnum BorderType { get; set; }
        public int Bottom { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
    }

    /// <summary>A cell style: its properties are kept as given.</summary>
    public class Style
    {
        private readonly GridBorder borders = new GridBorder();
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public GradientModeEnum GradientMode { get; set; }
        public Font Font { get; set; }
        public AlignHorzEnum HorizontalAlignment { get; set; }
        public GridBorder Borders { get { return borders; } }
    }

    public class FetchRowStyleEventArgs : EventArgs
    {
        public FetchRowStyleEventArgs(int row, Style cellStyle) { Row = row; CellStyle = cellStyle; }
        public int Row { get; private set; }
        public Style CellStyle { get; private set; }
    }
    public delegate void FetchRowStyleEventHandler(object sender, FetchRowStyleEventArgs e);

    public class C1DataColumn
    {
        internal C1TrueDBGrid Grid;
        internal readonly DataGridViewTextBoxColumn View = new DataGridViewTextBoxColumn();
        private string caption, numberFormat, footerText;

        public string DataField { get; internal set; }
        public object Tag { get; set; }
        public string Caption { get { return caption; } set { caption = value; View.HeaderText = value; } }
        /// <summary>"Standard" is #,##0.00; anything else is a .NET format string.</summary>
        public string NumberFormat
        {
            get { return numberFormat; }
            // Only "Standard" is translated here. The ComponentOne grid's other named formats,
            // such as Currency or Percent, pass through unchanged as .NET format strings.
            set { numberFormat = value; View.DefaultCellStyle.Format = value == "Standard" ? "#,##0.00" : value; }
        }
        public string FooterText { get { return footerText; } set { footerText = value; Grid.ShowFooter(this); } }
        public object CellValue(int row) { return Grid.Value(row, DataField); }
    }

    public class C1DataColumnCollection : IEnumerable
    {
        private readonly C1TrueDBGrid grid;
        internal C1DataColumnCollection(C1TrueDBGrid grid) { this.grid = grid; }
        public int Count { get { return grid.DataColumns.Count; } }
        public C1DataColumn this[int index] { get { return grid.DataColumns[index]; } }
        /// <summary>A column by its DataField or its caption.</summary>
        public C1DataColumn this[string name]
        {
            get
            {
                List<C1DataColumn> cols = grid.DataColumns;
                C1DataColumn c = cols.Find(x => string.Equals(x.DataField, name, StringComparison.OrdinalIgnoreCase))
                    ?? cols.Find(x => string.Equals(x.Caption, name, StringComparison.OrdinalIgnoreCase));
                if (c == null) throw new ArgumentException("No column " + name);
                return c;
            }
        }
        public IEnumerator GetEnumerator() { return grid.DataColumns.GetEnumerator(); }
    }

    public class C1DisplayColumn
    {
        private readonly C1DataColumn column;
        internal C1DisplayColumn(C1DataColumn column) { this.column = column; }
        public C1DataColumn DataColumn { get { return column; } }
        /// <summary>The strips follow: Mono raises no ColumnStateChanged when a column is shown or hidden.</summary>
        public bool Visible { get { return column.View.Visible; } set { column.View.Visible = value; column.Grid.SyncStrips(); } }
        public int Width { get { return column.View.Width; } set { column.View.Width = value; } }
    }

    public class C1DisplayColumnCollection
    {
        private readonly C1TrueDBGrid grid;
        internal C1DisplayColumnCollection(C1TrueDBGrid grid) { this.grid = grid; }
        public C1DisplayColumn this[string name] { get { return new C1DisplayColumn(grid.Columns[name]); } }
        public C1DisplayColumn this[int index] { get { return new C1DisplayColumn(grid.Columns[index]); } }
    }

    public class Split
    {
        private readonly C1DisplayColumnCollection displayColumns;
        internal Split(C1TrueDBGrid grid) { displayColumns = new C1DisplayColumnCollection(grid); FooterStyle = new Style(); }
        public C1DisplayColumnCollection DisplayColumns { get { return displayColumns; } }
        public Style FooterStyle { get; set; }
    }

    public class SplitCollection
    {
        private readonly Split split;
        internal SplitCollection(C1TrueDBGrid grid) { split = new Split(grid); }
        /// <summary>
        /// This stub holds exactly one split and throws for any other index. The ComponentOne grid
        /// can be divided into several splits, each with its own display columns.
        /// </summary>
        public Split this[int index] { get { if (index != 0) throw new ArgumentOutOfRangeException("index"); return split; } }
        public int Count { get { return 1; } }
    }

    public class PreviewInfo
    {
        public Point Location { get; set; }
        public Size Size { get; set; }
        public double ZoomFactor { get; set; }
    }

    public class PrintInfo
    {
        private readonly C1TrueDBGrid grid;
        internal PrintInfo(C1TrueDBGrid grid) { this.grid = grid; }
        public PageSettings PageSettings { get; set; }
        /// <summary>Opens the print preview of the grid's rows in the given window.</summary>
        public void PrintPreview(PrintForm form)
        {
            form.Grid = grid;
            form.ShowDialog();
        }
    }

    /// <summary>The print preview window: a page with the grid's caption, visible columns and rows.</summary>
    public class PrintForm : Form
    {
        private readonly Panel page = new Panel();
        internal C1TrueDBGrid Grid;

        public PrintForm()
        {
            page.Dock = DockStyle.Fill;
            page.BackColor = Color.White;
            page.Paint += PagePaint;
            Controls.Add(page);
            Size = new Size(800, 600);
        }

        /// <summary>The lines the page shows: caption, header, then one line per row.</summary>
        public List<string> Lines()
        {
            List<string> lines = new List<string>();
            lines.Add(Grid.Text);
            List<C1DataColumn> cols = Grid.DataColumns.FindAll(c => c.View.Visible);
            lines.Add(string.Join("\t", cols.ConvertAll(c => c.Caption).ToArray()));
            for (int r = 0; r < Grid.RowCount; r++)
                lines.Add(string.Join("\t", cols.ConvertAll(c => Grid.CellText(r, c)).ToArray()));
            return lines;
        }

        private void PagePaint(object sender, PaintEventArgs e)
        {
            if (Grid != null) Stubs.Oldal.Rajzol(e.Graphics, Lines(), Font, 10, 100, page.Height);
        }
    }

    public class C1TrueDBGrid : Panel, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly DataGridView filterRow = new DataGridView();
        private readonly DataGridView footerRow = new DataGridView();
        private readonly Label caption = new Label();
        private readonly List<C1DataColumn> columns = new List<C1DataColumn>();
        private readonly C1DataColumnCollection columnCollection;
        private readonly SplitCollection splits;
        private readonly PreviewInfo previewInfo = new PreviewInfo();
        private readonly PrintInfo printInfo;
        private readonly List<Image> images = new List<Image>();
        private object dataSource;
        private string signature;

        public C1TrueDBGrid()
        {
            columnCollection = new C1DataColumnCollection(this);
            splits = new SplitCollection(this);
            printInfo = new PrintInfo(this);
            caption.Dock = DockStyle.Top;
            caption.TextAlign = ContentAlignment.MiddleCenter;
            caption.Visible = false;
            grid.Dock = DockStyle.Fill;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersWidth = 20;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.CellFormatting += GridCellFormatting;
            grid.ColumnWidthChanged += (s, e) => SyncStrips();
            grid.ColumnDisplayIndexChanged += (s, e) => SyncStrips();
            grid.Scroll += (s, e) => { if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll) SyncStrips(); };
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            foreach (DataGridView strip in new[] { filterRow, footerRow })
            {
                strip.Dock = strip == filterRow ? DockStyle.Top : DockStyle.Bottom;
                strip.ColumnHeadersVisible = false;
                strip.AllowUserToAddRows = false;
                strip.RowHeadersWidth = 20;
                strip.ScrollBars = ScrollBars.None;
                strip.Height = 24;
                strip.Visible = false;
            }
            footerRow.ReadOnly = true;
            filterRow.CellValueChanged += (s, e) => ApplyFilter();
            Controls.Add(grid);
            Controls.Add(filterRow);
            Controls.Add(footerRow);
            Controls.Add(caption);
        }

        public void BeginInit() { }
        public void EndInit() { EnsureColumns(); }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                signature = null;
                IBindingList list = value as IBindingList;
                if (list != null)
                    list.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorAdded) EnsureColumns(); };
                EnsureColumns();
            }
        }
        public override string Text { get { return caption.Text; } set { caption.Text = value; caption.Visible = !string.IsNullOrEmpty(value); } }
        public int CaptionHeight { get { return caption.Height; } set { caption.Height = value; } }
        public int RowHeight { get { return grid.RowTemplate.Height; } set { grid.RowTemplate.Height = Math.Max(value, Font.Height + 8); } }
        public bool AllowUpdate { get { return !grid.ReadOnly; } set { grid.ReadOnly = !value; } }
        public bool FilterBar { get { return filterRow.Visible; } set { filterRow.Visible = value; if (!value) ClearFilter(); } }
        public bool ColumnFooters { get { return footerRow.Visible; } set { footerRow.Visible = value; } }
        public bool FetchRowStyles { get; set; }
        public string PropBag { get; set; }
        public string GroupByCaption { get; set; }
        /// <summary>
        /// VisualStyle, MarqueeStyle and DataView are only stored in this stub. In the ComponentOne
        /// grid they change the grid's look, how the current cell or row is highlighted, and its
        /// layout, such as the grouping, inverted and form views.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }
        public MarqueeEnum MarqueeStyle { get; set; }
        public DataViewEnum DataView { get; set; }
        public List<Image> Images { get { return images; } }
        public PreviewInfo PreviewInfo { get { return previewInfo; } }
        public PrintInfo PrintInfo { get { return printInfo; } }
        public SplitCollection Splits { get { EnsureColumns(); return splits; } }
        public C1DataColumnCollection Columns { get { EnsureColumns(); return columnCollection; } }
        public event FetchRowStyleEventHandler FetchRowStyle;

        internal List<C1DataColumn> DataColumns { get { EnsureColumns(); return columns; } }

        /// <summary>The rows shown, with the list's sort and filter applied.</summary>
        private IList Rows { get { return dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList; } }
        public int RowCount { get { IList rows = Rows; return rows == null ? 0 : rows.Count; } }
        public object this[int row, string column] { get { return Value(row, Columns[column].DataField); } }

        internal object Value(int row, string field)
        {
            object item = Rows[row];
            DataRowView view = item as DataRowView;
            if (view != null) return view[field];
            PropertyDescriptor p = TypeDescriptor.GetProperties(item)[field];
            return p == null ? null : p.GetValue(item);
        }

        internal string CellText(int row, C1DataColumn column)
        {
            object v = Value(row, column.DataField);
            string format = column.View.DefaultCellStyle.Format;
            IFormattable f = v as IFormattable;
            return f != null && !string.IsNullOrEmpty(format) ? f.ToString(format, null) : Convert.ToString(v);
        }

        /// <summary>Makes the columns from the bound list's properties; a column keeps its settings while its field stays.</summary>
        private void EnsureColumns()
        {
            PropertyDescriptorCollection props = dataSource == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(dataSource);
            List<string> names = new List<string>();
            foreach (PropertyDescriptor p in props) names.Add(p.Name);
            string sig = string.Join("|", names.ToArray());
            if (sig == signature) return;
            signature = sig;
            DataTable table = null;
            object list = dataSource is BindingSource ? ((BindingSource)dataSource).List : dataSource == null ? null : ListBindingHelper.GetList(dataSource);
            if (list is System.Data.DataView) table = ((System.Data.DataView)list).Table;
            List<C1DataColumn> old = new List<C1DataColumn>(columns);
            columns.Clear();
            grid.Columns.Clear();
            foreach (string name in names)
            {
                C1DataColumn c = old.Find(x => x.DataField == name);
                if (c == null)
                {
                    c = new C1DataColumn { Grid = this, DataField = name };
                    c.View.Name = name;
                    c.View.DataPropertyName = name;
                    c.Caption = table != null && table.Columns.Contains(name) ? table.Columns[name].Caption : name;
                }
                columns.Add(c);
                grid.Columns.Add(c.View);
            }
            grid.DataSource = null;
            grid.DataSource = dataSource;
            SyncStrips();
        }

        internal void SyncStrips()
        {
            foreach (DataGridView strip in new[] { filterRow, footerRow })
            {
                if (strip.Columns.Count != grid.Columns.Count)
                {
                    strip.Rows.Clear();
                    strip.Columns.Clear();
                    foreach (DataGridViewColumn c in grid.Columns) strip.Columns.Add(c.Name, string.Empty);
                    if (strip.Columns.Count > 0) strip.Rows.Add();
                }
                for (int i = 0; i < grid.Columns.Count; i++)
                {
                    strip.Columns[i].Width = grid.Columns[i].Width;
                    strip.Columns[i].Visible = grid.Columns[i].Visible && !ScrolledOff(grid.Columns[i]);
                    strip.Columns[i].DisplayIndex = grid.Columns[i].DisplayIndex;
                }
            }
            foreach (C1DataColumn c in columns) ShowFooter(c);
        }

        /// <summary>A column the grid has scrolled off to the left: under Mono it scrolls by whole columns, and a
        /// strip without scroll bars does not scroll, so the strips hide the columns the grid no longer shows.</summary>
        private bool ScrolledOff(DataGridViewColumn column)
        {
            int right = 0;
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Visible && c.DisplayIndex <= column.DisplayIndex) right += c.Width;
            return right <= grid.HorizontalScrollingOffset;
        }

        internal void ShowFooter(C1DataColumn column)
        {
            int i = columns.IndexOf(column);
            if (i >= 0 && i < footerRow.Columns.Count && footerRow.Rows.Count > 0) footerRow[i, 0].Value = column.FooterText;
        }

        private void ApplyFilter()
        {
            IBindingListView view = Rows as IBindingListView;
            if (view == null || filterRow.Rows.Count == 0) return;
            List<string> parts = new List<string>();
            for (int i = 0; i < columns.Count && i < filterRow.Columns.Count; i++)
            {
                string text = Convert.ToString(filterRow[i, 0].Value);
                if (text.Length > 0)
                    parts.Add(string.Format("Convert([{0}], 'System.String') LIKE '{1}*'", columns[i].DataField, text.Replace("'", "''")));
            }
            view.Filter = string.Join(" AND ", parts.ToArray());
        }

        private void ClearFilter()
        {
            if (filterRow.Rows.Count == 0) return;
            foreach (DataGridViewCell cell in filterRow.Rows[0].Cells) cell.Value = null;
        }

        private void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!FetchRowStyles || FetchRowStyle == null || e.RowIndex < 0) return;
            FetchRowStyleEventArgs args = new FetchRowStyleEventArgs(e.RowIndex, new Style { BackColor = e.CellStyle.BackColor });
            FetchRowStyle(this, args);
            // Only BackColor is copied back from the handler's style, so a ForeColor, Font or
            // other Style setting the handler makes is dropped here. The ComponentOne grid applies
            // those to the row as well.
            e.CellStyle.BackColor = args.CellStyle.BackColor;
        }

        private CurrencyManager Manager { get { return BindingContext == null || dataSource == null ? null : BindingContext[dataSource] as CurrencyManager; } }
        public void MoveNext() { CurrencyManager cm = Manager; if (cm != null && cm.Position < cm.Count - 1) cm.Position++; }
        public void MovePrevious() { CurrencyManager cm = Manager; if (cm != null && cm.Position > 0) cm.Position--; }
        public void SuspendBinding() { grid.SuspendLayout(); }
        public void ResumeBinding() { grid.ResumeLayout(); }

        /// <summary>Writes each column's order, width and visibility as XML.</summary>
        public void SaveLayout(string file)
        {
            using (XmlWriter w = XmlWriter.Create(file, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("Layout");
                foreach (C1DataColumn c in DataColumns)
                {
                    w.WriteStartElement("Column");
                    w.WriteAttributeString("DataField", c.DataField);
                    w.WriteAttributeString("Order", c.View.DisplayIndex.ToString());
                    w.WriteAttributeString("Width", c.View.Width.ToString());
                    w.WriteAttributeString("Visible", c.View.Visible.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        public void LoadLayout(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlElement e in doc.SelectNodes("/Layout/Column"))
            {
                C1DataColumn c = DataColumns.Find(x => x.DataField == e.GetAttribute("DataField"));
                if (c == null) continue;
                c.View.Width = int.Parse(e.GetAttribute("Width"));
                c.View.Visible = bool.Parse(e.GetAttribute("Visible"));
                c.View.DisplayIndex = Math.Min(int.Parse(e.GetAttribute("Order")), grid.Columns.Count - 1);
            }
            SyncStrips();
        }
    }
}
