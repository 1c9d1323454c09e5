/*
 * Drop-down article search that filters the CIKKEK rows of a bound dataset by two prefix boxes,
 * one for the article number and one for the name. Each keystroke in either box resets a tick
 * counter and starts the timer, and the timer's ticks call SearchIdle, which rebuilds the
 * BindingSource filter once enough quiet ticks have passed. Open fills the first box from the
 * owner control and marks a start-up tick that shortens the wait. PostChanges hands the current
 * row to the callback given to the constructor, and the grid layout is loaded from, saved to and
 * deleted as an XML file named from the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Input;
using Leltar3000.Database.dsLeltarTableAdapters;

namespace Leltar3000
{
    public partial class cCikkKereses : DropDownForm
    {
        /// <summary>
        /// Timer ticks counted since the last keystroke; every text change and every search set it
        /// back to 0.
        /// </summary>
        private int _idleCount = 0;
        private int _delay = 3; // 300 msec
        private bool _SearchDelayStarted = false;  // By default the search is not started
        /// <summary>
        /// True until timer1_Tick has handled the first tick after Open.
        /// </summary>
        private bool _startUp = true;
        /// <summary>
        /// Receives the selected row when the form posts its changes.
        /// </summary>
        public CikkkivVteroFvTipus VteroFv;
        private int ii;
        /// <summary>
        /// Grid layout file, relative to the working directory; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private string layoutnev;

        public cCikkKereses()
        {
            this.InitializeComponent();
        }

        public cCikkKereses(Leltar3000.Database.dsLeltar ds, CikkkivVteroFvTipus retFunc)
        {
            VteroFv = retFunc;
            InitializeComponent();
            cIKKEKBindingSource.DataSource = ds;
            layoutnev = this.ToString();
            // Keeps the text of ToString() before its first comma and adds .xml; with no comma
            // IndexOf gives -1 and Substring throws.
            layoutnev = layoutnev.Substring(0, layoutnev.IndexOf(",")) + ".xml";
        }

        private void cCikkKereses_PostChanges(object sender, EventArgs e)
        {
            if (this.cIKKEKBindingSource.Current != null)
            {
                // Only the selected row is passed, and nothing is called when the list has no
                // current row.
                VteroFv(((DataRowView)cIKKEKBindingSource.Current).Row);
            }
        }

        private void cCikkKereses_Load(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(layoutnev)) c1TrueDBGrid1.LoadLayout(layoutnev);
        }

        private void beállításokMentéseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            c1TrueDBGrid1.SaveLayout(layoutnev);
        }

        private void alaphelyzetVisszaállításaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(layoutnev))
            {
                if (MessageBox.Show("Biztosan visszaállítja az alaphelyzetet?", "Elrendezés", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Only the file is removed; the grid keeps its present layout until a later
                    // Load finds no file.
                    System.IO.File.Delete(layoutnev);
                }
            }       
        }

        private void c1TrueDBGrid1_DoubleClick(object sender, EventArgs e)
        {
            // Turns a double click into an Enter key press sent to the focused control.
            SendKeys.Send("{ENTER}");
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Both boxes share this handler, so typing in either one restarts the wait from zero.
            _idleCount = 0;
            _SearchDelayStarted = true;
            timer1.Start();
        }

        private void SearchIdle()
        {
            // No Interval is set, so the timer keeps its default of 100 ms; the count goes 0, 1,
            // 2, 3, 4 and the search runs on the fifth tick after the last keystroke, about 500
            // ms.
            if ((_idleCount > _delay) && _SearchDelayStarted) 
            {
                Cursor.Current = Cursors.WaitCursor;
                timer1.Stop();
                _SearchDelayStarted = false;  // Restart the Idle process
                _idleCount = 0;
                c1TrueDBGrid1.SuspendLayout();
                c1TrueDBGrid1.SuspendBinding();
                // Emptiness is tested on trimmed text, so a box holding only spaces counts as
                // empty, while the filter itself uses the untrimmed text.
                if (!("".Equals(textBox1.Text.Trim())) && !("".Equals(textBox2.Text.Trim())))
                {
                    // Quotes are doubled so the input cannot close the literal, and wildcard and
                    // bracket characters are bracketed so they match themselves. The trailing %
                    // makes each box a prefix match.
                    cIKKEKBindingSource.Filter = "CIKKSZAM LIKE '" + Regex.Replace(textBox1.Text, @"[\[\]*%]", "[$0]").Replace("'", "''") + "%' AND NEV LIKE '" + Regex.Replace(textBox2.Text, @"[\[\]*%]", "[$0]").Replace("'", "''") + "%'";
                }

                else if (!("".Equals(textBox1.Text.Trim())) && "".Equals(textBox2.Text.Trim()))
                {
                    cIKKEKBindingSource.Filter = "CIKKSZAM LIKE '" + Regex.Replace(textBox1.Text, @"[\[\]*%]", "[$0]").Replace("'", "''") + "%'";
                }

                else if ("".Equals(textBox1.Text.Trim()) && !("".Equals(textBox2.Text.Trim())))
                {
                    cIKKEKBindingSource.Filter = "NEV LIKE '" + Regex.Replace(textBox2.Text, @"[\[\]*%]", "[$0]").Replace("'", "''") + "%'";
                }

                else
                {
                    // An empty filter shows all rows.
                    cIKKEKBindingSource.Filter = "";
                }
                Cursor.Current = Cursors.Default;

                c1TrueDBGrid1.ResumeBinding();
                c1TrueDBGrid1.ResumeLayout();
            }

            else _idleCount ++;
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        { //textBox1 KeyDown
            // Up and Down in either box move the grid's current row while focus stays in the box;
            // Handled keeps the box from acting on the key.
            if (e.KeyCode == Keys.Down)
            {
                this.c1TrueDBGrid1.MoveNext();
                e.Handled = true;
            }
            
            else if (e.KeyCode == Keys.Up)
            {
                this.c1TrueDBGrid1.MovePrevious();
                e.Handled = true;
            }
        }

        private void cCikkKereses_Open(object sender, EventArgs e)
        {
            // Set before the timer starts so that its first tick takes the start-up branch.
            _startUp = true;
            timer1.Start();
            // If this differs from the current text it raises TextChanged, which resets the count;
            // the start-up tick then overrides that reset.
            textBox1.Text = OwnerControl.Text;            
            textBox1.Focus();
            textBox1.SelectAll();
            textBox2.Text = string.Empty;
        }

        private void cIKKEKBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Count after filtering, shown with the culture's group separator, e.g. 12345 as
            // 12,345 under en-US.
            label2.Text = cIKKEKBindingSource.Count.ToString("#,##0");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // On the first tick after Open, an empty box stops the timer and clears an earlier
            // filter. Otherwise the count starts at _delay, so the search runs two ticks later
            // instead of five.
            if (_startUp)
            {
                _startUp = false;
                if("".Equals(textBox1.Text.Trim()))
                {
                    timer1.Stop();
                    cIKKEKBindingSource.Filter = "";
                }
                else
                {
                    _SearchDelayStarted = true;
                    _idleCount = _delay;
                }
                textBox1.Focus();
            }
            else
            {
                SearchIdle();
            }
        }

        private void cIKKEKBindingSource_PositionChanged(object sender, EventArgs e)
        {
            ii = cIKKEKBindingSource.Position;
        }
        
    }
}
