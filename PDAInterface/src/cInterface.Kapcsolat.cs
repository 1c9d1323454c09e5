using System;
using System.Configuration;
using System.Data;
using System.Data.SqlServerCe;
using System.Text.RegularExpressions;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;

namespace PDAInterface
{
    /// <summary>
    /// The connections, the import mode (parameter 12: 1 = ODB files, 2 = the ERP's Firebird
    /// database (AIR), 10 = VISMA), the data and stock imports and the online timer.
    /// </summary>
    public partial class cInterface
    {
        internal const int ODB = 1;
        internal const int UKR_DB = 2;
        internal const int VISMA = 10;
        private const int OnlinePeriodus = 10000;

        private readonly frmInterface frm;
        internal readonly int atvetel_tipusa;
        internal readonly cVisma vismaclass;
        private readonly SqlCeConnection ceConn;
        private readonly FbConnection fbAIRConn;
        private readonly FbConnection fbIfaceConn;
        private readonly Timer onlineTimer;
        /// <summary>The online round and the hand-over to the PDAs take turns on fbIfaceConn.</summary>
        private readonly object fbIfaceZar = new object();

        public cInterface(frmInterface frm)
        {
            this.frm = frm;
            ceConn = new SqlCeConnection(Kapcsolat("interfaceConnectionString"));
            fbAIRConn = new FbConnection(Kapcsolat("AIRConnectionString"));
            fbIfaceConn = new FbConnection(Kapcsolat("FBInterfaceConnectionString"));
            atvetel_tipusa = Program.prop.GetParamValue<int>(12, ODB);
            if (atvetel_tipusa == VISMA)
                vismaclass = new cVisma();
            if (Online)
                onlineTimer = new Timer(OnlineKor, null, OnlinePeriodus, Timeout.Infinite);
        }

        private static string Kapcsolat(string nev)
        {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["PDAInterface.Properties.Settings." + nev];
            return cs == null ? string.Empty : cs.ConnectionString;
        }

        /// <summary>The PDAs' interface database is configured.</summary>
        private bool Online
        {
            get { return !string.IsNullOrEmpty(fbIfaceConn.ConnectionString); }
        }

        /// <summary>One round of the online timer; the next starts when this one is over.</summary>
        internal void OnlineKor(object state)
        {
            lock (fbIfaceZar)
                onlineTimerTick(state);
            if (onlineTimer != null)
                onlineTimer.Change(OnlinePeriodus, Timeout.Infinite);
        }

        internal void Leallit()
        {
            if (onlineTimer != null)
                onlineTimer.Dispose();
        }

        /// <summary>A command on the local database with one parameter for each @name, in the order the SQL names them.</summary>
        private void CreateCECommand(out SqlCeCommand cmd, string sql)
        {
            cmd = ceConn.CreateCommand();
            cmd.CommandText = sql;
            foreach (Match m in Regex.Matches(sql, @"@\w+"))
                if (!cmd.Parameters.Contains(m.Value))
                    cmd.Parameters.Add(new SqlCeParameter(m.Value, DBNull.Value));
        }

        /// <summary>Parameter j gets values[map[j]] (empty text as NULL), then the command runs.</summary>
        private void TXTToCE(string[] values, int[] map, SqlCeCommand cmd)
        {
            for (int j = 0; j < cmd.Parameters.Count; j++)
            {
                string value = values[map[j]];
                cmd.Parameters[j].Value = string.IsNullOrEmpty(value) ? (object)DBNull.Value : value;
            }
            cmd.ExecuteNonQuery();
        }

        /// <summary>Empties the item tables and reads the ODB files into them.</summary>
        internal void Adatatvetel()
        {
            frm.SetText("Adatátvétel...");
            ceConn.Open();
            try
            {
                foreach (string tabla in new[] { "cikk", "cikk_kod", "cikk_keszlet" })
                    using (SqlCeCommand torol = new SqlCeCommand("DELETE FROM " + tabla, ceConn))
                        torol.ExecuteNonQuery();
                frm.SetText(ODBBeolvas() == 1 ? "Az adatátvétel megtörtént!" : "Az adatátvétel nem sikerült!");
            }
            finally
            {
                ceConn.Close();
            }
        }

        /// <summary>The stock of each item in each warehouse from AIR into cikk_keszlet (both connections open).</summary>
        private void keszlet(object sender, EventArgs e)
        {
            SqlCeCommand insert;
            CreateCECommand(out insert, "insert into cikk_keszlet (cikkszam,raktar,mennyiseg) values (@cikkszam,@raktar,@mennyiseg)");
            using (FbCommand select = new FbCommand("SELECT cikk_kod, raktar_kod, SUM(mennyiseg) FROM keszlet GROUP BY cikk_kod, raktar_kod", fbAIRConn))
            using (FbDataReader r = select.ExecuteReader())
            {
                while (r.Read())
                {
                    insert.Parameters[0].Value = r.GetString(0);
                    insert.Parameters[1].Value = r.IsDBNull(1) ? (object)DBNull.Value : r.GetString(1);
                    insert.Parameters[2].Value = r.GetDecimal(2);
                    insert.ExecuteNonQuery();
                }
            }
            frm.SetText("A készlet átvétele megtörtént!");
        }

        /// <summary>Hands the item tables to the PDAs' interface database, when it is configured.</summary>
        private void Csomagol()
        {
            if (!Online) return;
            ceConn.Open();
            try
            {
                lock (fbIfaceZar)
                {
                    CopyCEtoFB("cikk");
                    CopyCEtoFB("cikk_kod");
                    CopyCEtoFB("cikk_keszlet");
                }
            }
            finally
            {
                ceConn.Close();
            }
            frm.SetText("Az adatok átadása a PDA-knak megtörtént!");
        }
    }
}
