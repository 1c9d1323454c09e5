using System;
using System.Data.SqlServerCe;
using System.Globalization;

namespace Leltar3000
{
    /// <summary>
    /// The parameter store: table PARAMETERS(KOD, ERTEK) of the shared database. Keys are strings,
    /// so 1015 and "1015" name the same parameter.
    /// </summary>
    public class cParameterek
    {
        private readonly string connectionString;

        public cParameterek(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>The stored value, or null when the key is absent.</summary>
        private string Olvas(string kod)
        {
            using (SqlCeConnection conn = new SqlCeConnection(connectionString))
            using (SqlCeCommand cmd = new SqlCeCommand("SELECT ERTEK FROM PARAMETERS WHERE KOD = @kod", conn))
            {
                cmd.Parameters.AddWithValue("@kod", kod);
                conn.Open();
                object ertek = cmd.ExecuteScalar();
                return ertek == null || ertek == DBNull.Value ? null : Convert.ToString(ertek, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>Reads a parameter into ertek; ertek stays as it was when the key is absent.</summary>
        public bool GetParamValue(int kod, ref string ertek)
        {
            return GetParamValue(kod.ToString(CultureInfo.InvariantCulture), ref ertek);
        }

        public bool GetParamValue(string kod, ref string ertek)
        {
            string tarolt = Olvas(kod);
            if (tarolt == null) return false;
            ertek = tarolt;
            return true;
        }

        /// <summary>A parameter as T, or alap when the key is absent.</summary>
        public T GetParamValue<T>(int kod, T alap)
        {
            return GetParamValue<T>(kod.ToString(CultureInfo.InvariantCulture), alap);
        }

        public T GetParamValue<T>(string kod, T alap)
        {
            string tarolt = Olvas(kod);
            return tarolt == null ? alap : (T)Convert.ChangeType(tarolt, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>Inserts or updates a parameter; false when the database refuses it.</summary>
        public bool SetParamValue<T>(string kod, T ertek)
        {
            try
            {
                using (SqlCeConnection conn = new SqlCeConnection(connectionString))
                using (SqlCeCommand cmd = new SqlCeCommand("UPDATE PARAMETERS SET ERTEK = @ertek WHERE KOD = @kod", conn))
                {
                    cmd.Parameters.AddWithValue("@ertek", Convert.ToString(ertek, CultureInfo.InvariantCulture));
                    cmd.Parameters.AddWithValue("@kod", kod);
                    conn.Open();
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        cmd.CommandText = "INSERT INTO PARAMETERS (KOD, ERTEK) VALUES (@kod, @ertek)";
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                return false;
            }
        }
    }
}
