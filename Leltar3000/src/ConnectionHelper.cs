using System;
using System.Data;
using System.Data.SqlServerCe;

namespace Leltar3000
{
    /// <summary>Runs plain SQL on the shared database over one connection.</summary>
    public class ConnectionHelper
    {
        private readonly SqlCeConnection conn;

        public ConnectionHelper(string connectionString)
        {
            conn = new SqlCeConnection(connectionString);
        }

        private SqlCeCommand Parancs(string sql)
        {
            if (conn.State != ConnectionState.Open) conn.Open();
            return new SqlCeCommand(sql, conn);
        }

        public int GetCount(string sql)
        {
            using (SqlCeCommand cmd = Parancs(sql))
                return Convert.ToInt32(cmd.ExecuteScalar());
        }

        public DataTable Select2Table(string sql)
        {
            DataTable table = new DataTable();
            using (SqlCeCommand cmd = Parancs(sql))
                new SqlCeDataAdapter { SelectCommand = cmd }.Fill(table);
            return table;
        }

        /// <summary>Runs an INSERT, UPDATE or DELETE; false and the message in hiba when it fails.</summary>
        public bool ExecuteDML(string sql, ref string hiba)
        {
            try
            {
                using (SqlCeCommand cmd = Parancs(sql))
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                hiba = ex.Message;
                return false;
            }
        }

        public void CloseConnection()
        {
            conn.Close();
        }

        /// <summary>Fills the combo's Table from the query and binds the combo to it.</summary>
        public void ComboData(string sql, string displayMember, string valueMember, FClasses.Inputs.ucComboBox uc)
        {
            uc.Table = Select2Table(sql);
            uc.DisplayMember = displayMember;
            uc.ValueMember = valueMember;
            uc.DataSource = uc.Table;
        }
    }
}
