// Stand-in for Sybase.DataWindow (a report renderer that no registry serves): a plain control that
// keeps the list's live rows and the attributes set through Modify, answers Describe and FindRow
// from them, and paints the stored header texts and the rows. It evaluates no DataWindow
// expressions; Print only raises EndPrint.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Sybase.DataWindow
{
    public enum DataWindowScrollBars { None, HorizontalOnly, VerticalOnly, Both, Leftright }

    public class EndPrintEventArgs : EventArgs { }
    public delegate void EndPrintEventHandler(object sender, EndPrintEventArgs e);
    public class RowFocusChangedEventArgs : EventArgs { public int RowNumber { get; set; } }

    public class PrintProperties
    {
        private readonly DataWindowControl owner;
        private int previewZoom = 100;
        internal PrintProperties(DataWindowControl owner) { this.owner = owner; }
        public int PreviewZoom { get { return previewZoom; } set { previewZoom = value; owner.Invalidate(); } }
    }

    public class DataWindowControl : Control
    {
        private const int ColumnWidth = 90, PortraitWidth = 750, LandscapeWidth = 1080;
        private readonly Dictionary<string, string> attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly PrintProperties printProperties;
        private DataTable table;
        private bool redraw = true;

        public DataWindowControl()
        {
            printProperties = new PrintProperties(this);
            DataWindowObject = string.Empty;
            LibraryList = string.Empty;
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        /// <summary>
        /// These are only stored here. The Sybase control uses them to load the named DataWindow
        /// object from the listed libraries.
        /// </summary>
        public string DataWindowObject { get; set; }
        public string LibraryList { get; set; }
        public DataWindowScrollBars ScrollBars { get; set; }
        public PrintProperties PrintProperties { get { return printProperties; } }
        public event EndPrintEventHandler EndPrint;

        /// <summary>The list's rows; the table is kept, so each later fill shows.</summary>
        public void SetDataTable(DataTable rows) { table = rows; Invalidate(); }
        public int RowCount { get { return table == null ? 0 : table.Rows.Count; } }

        /// <summary>Stores one or more object.attribute=value pairs; values may be quoted.</summary>
        public string Modify(string modifiers)
        {
            foreach (Match m in Regex.Matches(modifiers, @"([\w\.]+)\s*=\s*(?:'([^']*)'|""([^""]*)""|(\S+))"))
            {
                string value = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value;
                attributes[m.Groups[1].Value] = value;
            }
            Invalidate();
            return string.Empty;
        }

        /// <summary>What Modify stored; DataWindow.Zoom starts at 100, Datawindow.Objects lists the columns.</summary>
        public string Describe(string property)
        {
            string p = property.Replace(" ", string.Empty).ToLowerInvariant();
            if (p.Contains("pagecountacross()")) return PageCountAcross().ToString(CultureInfo.InvariantCulture);
            if (p == "datawindow.objects") return string.Join("\t", Columns().ToArray());
            string value;
            if (attributes.TryGetValue(property.Trim(), out value)) return value;
            // Anything Modify did not store gives "?" in this stub, whereas the Sybase control
            // reports the object's actual value and gives "!" for an invalid property.
            return p == "datawindow.zoom" ? "100" : "?";
        }

        private int Zoom { get { return Convert.ToInt32(Describe("DataWindow.Zoom"), CultureInfo.InvariantCulture); } }
        private bool Landscape { get { return Describe("DataWindow.Print.Orientation") == "1"; } }

        /// <summary>Pages needed across at the current zoom.</summary>
        private int PageCountAcross()
        {
            int width = Math.Max(1, Columns().Count) * ColumnWidth * Zoom / 100;
            return Math.Max(0, (width + PageWidth - 1) / PageWidth);
        }
        private int PageWidth { get { return Landscape ? LandscapeWidth : PortraitWidth; } }

        private List<string> Columns()
        {
            List<string> names = new List<string>();
            if (table != null) foreach (DataColumn c in table.Columns) names.Add(c.ColumnName);
            return names;
        }

        /// <summary>The first row (1-based) between first and last where COL = 'value'; 0 when none.</summary>
        public int FindRow(string expression, int first, int last)
        {
            // Only the form COL = 'text' is understood, and any other expression gives 0. The
            // Sybase control evaluates general expressions and returns a negative number on error.
            Match m = Regex.Match(expression, @"^\s*(\w+)\s*=\s*'(.*)'\s*$");
            if (table == null || !m.Success || !table.Columns.Contains(m.Groups[1].Value)) return 0;
            for (int r = Math.Max(first, 1); r <= Math.Min(last, table.Rows.Count); r++)
                if (Convert.ToString(table.Rows[r - 1][m.Groups[1].Value]) == m.Groups[2].Value) return r;
            return 0;
        }

        public void CalculateGroups() { }
        public void SetRedrawOn() { redraw = true; Invalidate(); }
        public void SetRedrawOff() { redraw = false; }

        public void Print()
        {
            if (EndPrint != null) EndPrint(this, new EndPrintEventArgs());
        }

        /// <summary>The stored texts (the attributes named *.text), then the rows, tab-separated.</summary>
        public List<string> Lines()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> a in attributes)
                if (a.Key.EndsWith(".text", StringComparison.OrdinalIgnoreCase)) lines.Add(a.Value);
            lines.Add(string.Join("\t", Columns().ToArray()));
            if (table != null)
                foreach (DataRow row in table.Rows)
                    if (row.RowState != DataRowState.Deleted)
                        lines.Add(string.Join("\t", Array.ConvertAll(row.ItemArray, Convert.ToString)));
            return lines;
        }

        public int SaveAs(string file)
        {
            File.WriteAllLines(file, Lines().ToArray(), Encoding.UTF8);
            return 1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!redraw) return;
            float zoom = printProperties.PreviewZoom / 100f;
            using (Font font = new Font(Font.FontFamily, Math.Max(1f, Font.Size * zoom)))
                Stubs.Oldal.Rajzol(e.Graphics, Lines(), font, 4, ColumnWidth * zoom, Height);
        }
    }
}
