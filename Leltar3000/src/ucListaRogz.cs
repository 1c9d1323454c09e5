/*
 * Lists LELCSOM_ROGZSZ rows in a grid, filtered by the tarhely, raktar, cikk_kod and ei values
 * that FeltetelKiolvas reads, and exports them. The egysegaras flag switches the control between
 * two modes. It sets button3's caption and export path, and it changes the print layout. After
 * printing, TETELES_NYOMT in the matching FEJ rows is set to the print time, either through the
 * FEJ table adapter or through an UPDATE built from the same filter values. button3 only has rows
 * to export after button1_Click has filled the table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Leltar3000
{
    public partial class ucListaRogz : ucLista
    {
        /// <summary>
        /// Starts true, and only Egysegar_elrejt clears it; nothing in this class sets it back.
        /// </summary>
        bool egysegaras = true;
        public bool bRegiCikkszam;

        public ucListaRogz(frmFo fomenu) : base(fomenu)
        {
            InitializeComponent();
            // The old item number column is shown, and bRegiCikkszam set, only when parameter 1022
            // reads "1"; any other value hides it.
            bRegiCikkszam = c1TrueDBGrid1.Splits[0].DisplayColumns["Régi cikkszám"].Visible = _fomenu.prop.GetParamValue<string>(1022, "2") == "1"; 
        }

        /// <summary>
        /// Hides the EGYSEGAR and MINREND grid columns and switches to the label-file mode; call it
        /// before button1_Click so that the button3 caption matches the mode.
        /// </summary>
        public void Egysegar_elrejt()
        {
            egysegaras = false;
            c1TrueDBGrid1.Splits[0].DisplayColumns["EGYSEGAR"].Visible = false;
            c1TrueDBGrid1.Splits[0].DisplayColumns["MINREND"].Visible = false;
        }

        internal void button1_Click(object sender, EventArgs e)
        {
            using (frmFolyamatban vm = new frmFolyamatban())
            {
                vm.Show();
                // Update forces the progress form to paint before the blocking fill runs on the UI
                // thread.
                vm.Update();
                FeltetelKiolvas();
                // The adapter has ClearBeforeFill set, so each run replaces the rows from the
                // previous one.
                lELCSOM_ROGZSZTableAdapter.Fill(dsLeltar.LELCSOM_ROGZSZ, tarhely, raktar, cikk_kod, ei);
                button3.Text = egysegaras ? "Árutasítás" : "Címke";
                // A width of zero collapses button3 when the fill returned no rows, so there is
                // nothing to export.
                button3.Width = dsLeltar.LELCSOM_ROGZSZ.Rows.Count>0 ? 100 : 0;
            }
        }

        private void panel1_VisibleChanged(object sender, EventArgs e)
        {
            if (panel1.Visible)
            {
            if (!egysegaras)
                {
                // Removes the price and MINREND fields from the print layout and shortens line l_1
                // to end at x 860.
                dataWindowControl1.Modify("minrend_t.visible=0 minrend.visible=0 egysegar.Visible=0 egysegar_t.visible=0 l_1.x2=860");
            }
            else dataWindowControl1.Modify("t_1.text='Leltárcsomag rögzített egységárral'");
            }
        }

        /// <summary>
        /// One timestamp is taken so that every FEJ row for the storage location in cbTarhely gets
        /// the same value before all of them are written back; an empty combo skips the stamp.
        /// </summary>
        private void dataWindowControl1_EndPrint(object sender, Sybase.DataWindow.EndPrintEventArgs e)
        {
            if (cbTarhely.Text != string.Empty)
            {
                DateTime now = System.DateTime.Now;
                fejTableAdapter1.FillByTarhely(dsLeltar.FEJ, cbTarhely.Text);
                for (int i = 0; i < dsLeltar.FEJ.Rows.Count; i++)
                    dsLeltar.FEJ.Rows[i]["TETELES_NYOMT"] = now;
                fejTableAdapter1.Update(dsLeltar.FEJ);
            }
        }

        private void lELCSOMROGZSZBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
           // Uses the grid's RowCount, so the label follows every change to the list, including a
           // fresh Fill.
           lblStatusz.Text="Sorok száma: " + c1TrueDBGrid1.RowCount.ToString();
        }

        internal override void InstanceLoad()
        {
          // Only the initial caption; button1_Click overwrites it according to the mode.
          button3.Text = "Cimke";
        }

        private static string SqlEscape(string value)
        {
            // Doubles single quotes so the value can sit inside a SQL string literal; null passes
            // through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void InstanceNyomtReg()
        {
            // "%" stands for all values here; when every storage location is selected, no print
            // date is written. Example: tarhely "A1", ei "%", raktar "R2" gives WHERE TARHELY =
            // 'A1' AND RAKTAR = 'R2', and the trailing spaces keep the pieces apart.
            if ("%".Equals(tarhely)) return;
            ConnectionHelper ch = new ConnectionHelper(tARHELYTableAdapter.Connection.ConnectionString);
            string errMess = "";
            string update = "UPDATE FEJ SET TETELES_NYOMT = GETDATE () ";
            string filter = string.Format(" WHERE TARHELY = '{0}' ", SqlEscape(tarhely));
            if (!"%".Equals(ei))
                filter += string.Format("AND EI = '{0}' ", SqlEscape(ei));
            if (!"%".Equals(raktar))
                filter += string.Format("AND RAKTAR = '{0}' ", SqlEscape(raktar));
            if (!ch.ExecuteDML(update + filter,ref errMess))
                MessageBox.Show("Hiba a nyomtatás dátuma visszairásákor : \r\n" + errMess);
            // Runs whether the update succeeded or not.
            ch.CloseConnection();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (!egysegaras)
            {
                if (MessageBox.Show("Biztosan elkészíti a címkecsomagot?", "Címke", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string path = string.Empty;
                    string filename = string.Empty;
                    _fomenu.prop.GetParamValue(29, ref path);
                    _fomenu.prop.GetParamValue(30, ref filename);
                    // Overwrites any existing file, writing ASCII, so characters outside ASCII are
                    // written as '?'.
                    using (TextWriter writer = new StreamWriter(path + "\\" + filename, false, Encoding.ASCII))
                    {
                        foreach (DataRow row in dsLeltar.LELCSOM_ROGZSZ)
                        {
                            writer.WriteLine(Convert.ToString(row["CIKKSZAM"]));
                        }
                    }
                }
            }
            else
            {
                if (MessageBox.Show("Biztosan elkészíti az árutasítás csomagot?", "Árutasítás", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    string val = "";
                    _fomenu.prop.GetParamValue(12, ref val);
                    // Parameter 12 chooses between a semicolon file export and a direct insert
                    // into a remote SQL Server table.
                    if (val!= "10")
                    {
                    string path = string.Empty;
                    string filename = string.Empty;
                    _fomenu.prop.GetParamValue(341, ref path);
                    _fomenu.prop.GetParamValue(342, ref filename);
                    using (TextWriter writer = new StreamWriter(path + "\\" + filename, false, Encoding.ASCII))
                    {
                        foreach (DataRow row in dsLeltar.LELCSOM_ROGZSZ)
                        {
                            // Example: barcode 5990001, item 123, price 1234,5 gives
                            // "1;5990001;123;1234.5"; the comma is replaced so the decimal
                            // separator is always a dot, whatever the culture.
                            string sor1 = "1;" + row["VONALKOD"].ToString() + ";" +
                            row["CIKKSZAM"].ToString() + ";" +
                            row["EGYSEGAR"].ToString().Replace(",", ".");
                            writer.WriteLine(sor1);
                        }
                    }
                    }
                    else
                    {


                    string server = string.Empty;
                    string db = string.Empty;
                    string user = string.Empty;
                    string pass = string.Empty;

                    _fomenu.prop.GetParamValue(6010, ref server);
                    _fomenu.prop.GetParamValue(6011, ref db);
                    _fomenu.prop.GetParamValue(6012, ref user);
                    _fomenu.prop.GetParamValue(6013, ref pass);
                    // Timeout=10 limits the connection attempt to ten seconds.
                    string connection =
                                           String.Format("Server={0};Database={1};User ID={2};Password={3};Timeout=10",
                                                           server, db, user, pass);

                    using (SqlConnection cn = new SqlConnection(connection))
                    {
                    try
                    {
                        // If the open fails, the error is traced and the method returns before the
                        // completion message is shown.
                        cn.Open();
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                        MessageBox.Show("Nem sikerült a VISMA adatbázishoz csatlakozni!", "Hiba");
                        return;
                    }

                    string boltid = string.Empty;
                    _fomenu.prop.GetParamValue(1015, ref boltid);
                    // One command is reused for every row: the fixed values are set once, and only
                    // the three per-row parameters change inside the loop.
                    SqlCommand com = new SqlCommand("INSERT INTO TMP_PDA_ARUT (boltid,tipus,jelzo,vonalkod,cikkszam,egysegar) VALUES (@boltid,@tipus,@jelzo,@vonalkod,@cikkszam,@egysegar)", cn);
                    com.Parameters.Add("@boltid", SqlDbType.NVarChar).Value = boltid;
                    com.Parameters.Add("@tipus", SqlDbType.NVarChar).Value = "50";
                    com.Parameters.Add("@jelzo", SqlDbType.NVarChar).Value = "1";
                    com.Parameters.Add("@vonalkod", SqlDbType.NVarChar);
                    com.Parameters.Add("@cikkszam", SqlDbType.NVarChar);
                    com.Parameters.Add("@egysegar", SqlDbType.Decimal);
                    // All rows are inserted in one transaction and committed only after the last
                    // insert; the command must carry the transaction because the connection has
                    // one open.
                    com.Transaction = cn.BeginTransaction();
                    foreach (DataRow row in dsLeltar.LELCSOM_ROGZSZ)
                    {
                        com.Parameters["@vonalkod"].Value = row["VONALKOD"].ToString();
                        com.Parameters["@cikkszam"].Value = row["CIKKSZAM"].ToString();
                        // An empty price (DBNull converts to an empty string) is sent as NULL;
                        // otherwise the unboxing cast requires the column to hold a decimal.
                        if (!string.IsNullOrEmpty(row["EGYSEGAR"].ToString()))
                            com.Parameters["@egysegar"].Value = (decimal)row["EGYSEGAR"];
                        else 
                            com.Parameters["@egysegar"].Value = DBNull.Value;
                        com.ExecuteNonQuery();
                    }
                    com.Transaction.Commit();
                    }
                    }


                    // Shown after either the file export or the insert, but never for the label
                    // file, a No answer or a failed connection.
                    MessageBox.Show("Az átadás elkészült!");
               } 


            }

        }

    }
}
