/*
 * Opens the PDAInterface main window on a new local database and lets tests run SQL on the
 * Firebird databases named in the configuration file.
 */
using System.Configuration;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using PDAInterface;
using cParameterek = Leltar3000.cParameterek;

namespace Tests.PDA
{
    /// <summary>PDAInterface's main window as its Program.Main opens it, on a fresh local database.</summary>
    public static class Pda
    {
        public static frmInterface Fo(int mod)
        {
            string cs = Adatbazis.Uj();
            Directory.CreateDirectory("input");
            PDAInterface.Program.prop = new cParameterek(cs);
            // Parameter 12 receives the caller's mode before the form is created and shown.
            PDAInterface.Program.prop.SetParamValue("12", mod);
            frmInterface frm = new frmInterface();
            frm.Show();
            return frm;
        }

        /// <summary>Runs SQL on one of the Firebird databases ("AIR" or "FBInterface").</summary>
        public static void Fb(string db, params string[] sqls)
        {
            // The connection string is looked up by the name "PDAInterface.Properties.Settings." +
            // db + "ConnectionString". The statements run in order on one open connection, with no
            // explicit transaction.
            using (FbConnection conn = new FbConnection(ConfigurationManager.ConnectionStrings["PDAInterface.Properties.Settings." + db + "ConnectionString"].ConnectionString))
            {
                conn.Open();
                foreach (string sql in sqls)
                    using (FbCommand cmd = new FbCommand(sql, conn))
                        cmd.ExecuteNonQuery();
            }
        }

        public static object FbErtek(string db, string sql)
        {
            using (FbConnection conn = new FbConnection(ConfigurationManager.ConnectionStrings["PDAInterface.Properties.Settings." + db + "ConnectionString"].ConnectionString))
            using (FbCommand cmd = new FbCommand(sql, conn))
            {
                conn.Open();
                // ExecuteScalar returns the first column of the first row, or null when the query
                // returns no rows.
                return cmd.ExecuteScalar();
            }
        }
    }
}
