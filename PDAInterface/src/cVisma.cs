/*
 * Reads and updates orders in an SQL Server database. Each public method opens its own connection
 * through Kapcsolat, runs one parameterised command and disposes of both. Rendelesek lists the
 * open headers of one kind, RendelesTetelek loads a header's lines by order number and partner,
 * and RendelesStatusz writes a new status to one header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Opus4000DAL.Model;

namespace PDAInterface
{
    /// <summary>
    /// The orders in the VISMA (SQL Server) database: headers in RENDELES_FEJ (TIPUS 'S' = supplier,
    /// 'V' = customer order; STATUSZ 0 = not yet handed on), lines in RENDELES_TETEL. The
    /// connection comes from parameters 6010–6013.
    /// </summary>
    public class cVisma
    {
        /// <summary>
        /// Returns the connection already open, and the caller owns it and must dispose of it.
        /// Timeout=10 gives up on connecting after ten seconds, and Open throws if the server
        /// cannot be reached.
        /// </summary>
        private static SqlConnection Kapcsolat()
        {
            string server = string.Empty, db = string.Empty, user = string.Empty, pass = string.Empty;
            Program.prop.GetParamValue(6010, ref server);
            Program.prop.GetParamValue(6011, ref db);
            Program.prop.GetParamValue(6012, ref user);
            Program.prop.GetParamValue(6013, ref pass);
            SqlConnection cn = new SqlConnection(String.Format("Server={0};Database={1};User ID={2};Password={3};Timeout=10", server, db, user, pass));
            cn.Open();
            return cn;
        }

        private static string Tipus(bool szallitoi)
        {
            return szallitoi ? "S" : "V";
        }

        /// <summary>
        /// NULL becomes null here; a plain GetDateTime on a NULL column would throw instead.
        /// </summary>
        private static DateTime? Datum(IDataRecord r, int i)
        {
            return r.IsDBNull(i) ? (DateTime?)null : r.GetDateTime(i);
        }

        private static decimal? Szam(IDataRecord r, int i)
        {
            return r.IsDBNull(i) ? (decimal?)null : r.GetDecimal(i);
        }

        /// <summary>The orders of the kind not yet handed on.</summary>
        public List<FEJ> Rendelesek(bool szallitoi)
        {
            List<FEJ> lista = new List<FEJ>();
            using (SqlConnection cn = Kapcsolat())
            using (SqlCommand com = new SqlCommand("SELECT MEGRENDELES, PARTNER, DATUM, HATARIDO FROM RENDELES_FEJ WHERE TIPUS = @tipus AND STATUSZ = 0 ORDER BY DATUM, MEGRENDELES", cn))
            {
                // Rows come back sorted by date and then by number. MEGRENDELES and PARTNER are
                // read with GetString, so a NULL in either column throws.
                com.Parameters.Add("@tipus", SqlDbType.NVarChar).Value = Tipus(szallitoi);
                using (SqlDataReader r = com.ExecuteReader())
                    while (r.Read())
                        lista.Add(new FEJ { TIPUS = Tipus(szallitoi), MEGRENDELES = r.GetString(0), PARTNER = r.GetString(1), DATUM = Datum(r, 2), HATARIDO = Datum(r, 3) });
            }
            return lista;
        }

        public List<TETEL> RendelesTetelek(FEJ fej)
        {
            List<TETEL> lista = new List<TETEL>();
            // Lines are matched only by order number and partner, not by type, and come back
            // ordered by SORSZAM. A NULL ME becomes null, while a NULL SORSZAM or CIKKSZAM throws.
            using (SqlConnection cn = Kapcsolat())
            using (SqlCommand com = new SqlCommand("SELECT SORSZAM, CIKKSZAM, ME, MENNYISEG, EGYSEGAR FROM RENDELES_TETEL WHERE MEGRENDELES = @megrendeles AND PARTNER = @partner ORDER BY SORSZAM", cn))
            {
                com.Parameters.Add("@megrendeles", SqlDbType.NVarChar).Value = fej.MEGRENDELES;
                com.Parameters.Add("@partner", SqlDbType.NVarChar).Value = fej.PARTNER;
                using (SqlDataReader r = com.ExecuteReader())
                    while (r.Read())
                        lista.Add(new TETEL { SORSZAM = r.GetInt32(0), CIKKSZAM = r.GetString(1), ME = r.IsDBNull(2) ? null : r.GetString(2), MENNYISEG = Szam(r, 3), EGYSEGAR = Szam(r, 4) });
            }
            return lista;
        }

        public void RendelesStatusz(string megrendeles, string partner, bool szallitoi, int statusz)
        {
            using (SqlConnection cn = Kapcsolat())
            using (SqlCommand com = new SqlCommand("UPDATE RENDELES_FEJ SET STATUSZ = @statusz WHERE MEGRENDELES = @megrendeles AND PARTNER = @partner AND TIPUS = @tipus", cn))
            {
                // Every header that matches number, partner and type gets the new status. Zero
                // matches go unreported, because the row count from ExecuteNonQuery is discarded.
                com.Parameters.Add("@statusz", SqlDbType.Int).Value = statusz;
                com.Parameters.Add("@megrendeles", SqlDbType.NVarChar).Value = megrendeles;
                com.Parameters.Add("@partner", SqlDbType.NVarChar).Value = partner;
                com.Parameters.Add("@tipus", SqlDbType.NVarChar).Value = Tipus(szallitoi);
                com.ExecuteNonQuery();
            }
        }
    }
}
