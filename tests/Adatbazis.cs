/*
 * Gives each test a new database in a uniquely named temporary folder that also becomes the
 * process's working folder. Uj reads the schema script from the test binaries' folder, points the
 * application's connection-string setting at opus3000.sdf in the new folder and runs the script
 * there. Vegrehajt and Ertek then open a separate connection per call, from that setting or from a
 * given string. Tests run one at a time, because the working folder and the settings are shared by
 * the whole process.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A fresh shared database from the schema, in a new folder that becomes the working folder.</summary>
    public static class Adatbazis
    {
        static Adatbazis()
        {
            // With this mode, an exception thrown in a Windows Forms event handler propagates
            // instead of opening the thread-exception dialog, so a failing handler fails the test.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        public static string Uj()
        {
            string dir = Path.Combine(Path.GetTempPath(), "leltar-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "opus3000.sql"));
            Directory.SetCurrentDirectory(dir);
            string cs = "Data Source=" + Path.Combine(dir, "opus3000.sdf");
            Leltar3000.Properties.Settings.Default["opus3000ConnectionString"] = cs;
            Vegrehajt(schema);
            return cs;
        }

        /// <summary>Runs SQL on the shared database, or on the SQLite file that cs names.</summary>
        public static void Vegrehajt(string sql, string cs = null)
        {
            using (SqlCeConnection conn = new SqlCeConnection(cs ?? Leltar3000.Properties.Settings.Default.opus3000ConnectionString))
            using (SqlCeCommand cmd = new SqlCeCommand(sql, conn))
            {
                conn.Open();
                // The whole script, including several statements, is run by this single call.
                cmd.ExecuteNonQuery();
            }
        }

        public static object Ertek(string sql, string cs = null)
        {
            using (SqlCeConnection conn = new SqlCeConnection(cs ?? Leltar3000.Properties.Settings.Default.opus3000ConnectionString))
            using (SqlCeCommand cmd = new SqlCeCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
