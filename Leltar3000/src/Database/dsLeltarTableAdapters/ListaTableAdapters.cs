/*
 * Supplies one table adapter per list screen. Each adapter is reduced to the SQL it runs plus
 * typed Fill methods that forward to the base class's FillBy with a query index and the filter
 * values. Most of the SQL is assembled from the shared fragments in ListaSql, so a change to a
 * fragment reaches every query that concatenates it. Values are bound to the @names in order of
 * their first appearance in the text, so each Fill takes its arguments in that order. Detail
 * queries return T = 0 rows and the total queries return T = 1 rows for the same report.
 */
using System.Data.SqlServerCe;

namespace Leltar3000.Database.dsLeltarTableAdapters
{
    // The table adapters of the list screens. A filter is a LIKE pattern ("%" = all). Counted items
    // come from TETEL under its FEJ (package on a storage place of a warehouse), prices from CIKK:
    // NYILV_AR = purchase price, BRUTTO_AR = gross price, akciós = promotional gross price, net =
    // gross / (1 + VAT%/100). The *_ERTEK columns are quantity × price; T = 1 marks the per-item
    // total rows that follow the detail rows of an item (SORTCIKKSZAM keeps them together).
    internal static class ListaSql
    {
        /// <summary>
        /// Counted rows must belong to a package (inner join). An item number with no CIKK record
        /// still comes through, with NULL name and prices.
        /// </summary>
        internal const string Tetelek = " FROM TETEL INNER JOIN FEJ ON TETEL.FEJ_ID = FEJ.ID LEFT OUTER JOIN CIKK ON CIKK.CIKKSZAM = TETEL.CIKKSZAM ";
        /// <summary>
        /// Both filters apply to the package header. The trailing space lets callers append "AND
        /// (...)" conditions or a GROUP BY directly after it.
        /// </summary>
        internal const string Szures = " WHERE (FEJ.TARHELY LIKE @tarhely) AND (FEJ.RAKTAR LIKE @raktar) ";
        /// <summary>
        /// The counted quantity of the group. Every *_ERTEK column multiplies it by a per-unit
        /// price.
        /// </summary>
        internal const string Menny = "SUM(TETEL.MENNYISEG)";
        /// <summary>
        /// Item columns are wrapped in MIN so they can stand in a select grouped by item number.
        /// The fragment ends with ", " so callers append further columns right after it.
        /// </summary>
        internal const string Cikk = "TETEL.CIKKSZAM, MIN(CIKK.NEV) AS NEV, MIN(CIKK.ME) AS ME, MIN(CIKK.AFA_KOD) AS AFAKOD, " + Menny + " AS MENNYISEG, ";
        /// <summary>
        /// The promotional gross price when one is set, otherwise the regular gross price.
        /// </summary>
        internal const string Akcios = "COALESCE(MIN(CIKK.EAR_ABRUTTO), MIN(CIKK.EAR_BRUTTO))";
        /// <summary>
        /// Divisor that turns a gross price into a net one, and a missing VAT rate counts as 0, so
        /// net equals gross. The 100.0 literal keeps the division from truncating to an integer.
        /// Example: gross 127 at 27% gives 127 / 1.27 = 100.00 after ROUND(…, 2).
        /// </summary>
        internal const string Oszto = " / (1 + COALESCE(MIN(CIKK.AFA_SZAZALEK), 0) / 100.0)";
        /// <summary>
        /// Price columns shared by the price-choosing list and its totals. AKC_* stay NULL when no
        /// promotional price is set, while SZ_A* fall back to the regular gross price through
        /// Akcios. Net prices are rounded to 2 decimals per unit.
        /// </summary>
        internal const string Arak = "MIN(CIKK.EAR_BESZER) AS NYILV_AR, ROUND(MIN(CIKK.EAR_ABRUTTO)" + Oszto + ", 2) AS AKC_NETTO_AR, ROUND(" + Akcios + Oszto + ", 2) AS SZ_ANETTO_AR, "
            + "MIN(CIKK.EAR_ABRUTTO) AS AKC_BRUTTO_AR, " + Akcios + " AS SZ_ABRUTTO_AR, ROUND(MIN(CIKK.EAR_BRUTTO)" + Oszto + ", 2) AS NETTO_AR, MIN(CIKK.EAR_BRUTTO) AS BRUTTO_AR, ";
        /// <summary>Per-item totals of the counted quantity in each warehouse.</summary>
        internal const string Osszesen = "SELECT NULL AS TARHELY, FEJ.RAKTAR, " + Cikk + "1 AS T, TETEL.CIKKSZAM AS SORTCIKKSZAM" + Tetelek + Szures + "GROUP BY FEJ.RAKTAR, TETEL.CIKKSZAM";
    }

    public class TARHELYTableAdapter : TableAdapterBase
    {
        protected override string[] Queries { get { return new string[] { "SELECT ID, TARHELY, RAKTAR, NEV FROM TARHELY ORDER BY TARHELY" }; } }
        /// <summary>
        /// Query 0 has no placeholders, so no values are passed.
        /// </summary>
        public virtual int Fill(dsLeltar.TARHELYDataTable dataTable) { return FillBy(0, dataTable); }
    }

    public class RAKTARTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Warehouse list ordered by code; like the other lookups it is filled without filters.
        /// </summary>
        protected override string[] Queries { get { return new string[] { "SELECT ID, KOD, NEV FROM RAKTAR ORDER BY KOD" }; } }
        public virtual int Fill(dsLeltar.RAKTARDataTable dataTable) { return FillBy(0, dataTable); }
    }

    public class CIKKEKTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Item master with its gross price, ordered by item number.
        /// </summary>
        protected override string[] Queries { get { return new string[] { "SELECT CIKKSZAM, NEV, ME, AFA_KOD, EAR_BRUTTO FROM CIKK ORDER BY CIKKSZAM" }; } }
        public virtual int Fill(dsLeltar.CIKKEKDataTable dataTable) { return FillBy(0, dataTable); }
    }

    public class FEJTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Uses "=", not LIKE, so "%" here matches only a storage place literally named "%".
        /// </summary>
        protected override string[] Queries { get { return new string[] { "SELECT * FROM FEJ WHERE (TARHELY = @tarhely)" }; } }
        public virtual int FillByTarhely(dsLeltar.FEJDataTable dataTable, string tarhely) { return FillBy(0, dataTable, tarhely); }

        /// <summary>Writes the changed FEJ rows back, found by their ID.</summary>
        public virtual int Update(dsLeltar.FEJDataTable dataTable)
        {
            // The insert, update and delete commands are built once, on the first Update, and then
            // kept on the adapter. A command builder derives them from the FEJ schema, which for
            // update and delete needs a primary key on FEJ.
            if (this.Adapter.UpdateCommand == null)
            {
                // A separate adapter gives the builder its select. The shared adapter's
                // SelectCommand, which FillBy swaps, is therefore left alone.
                SqlCeDataAdapter builderAdapter = new SqlCeDataAdapter("SELECT * FROM FEJ", this.Connection);
                SqlCeCommandBuilder builder = new SqlCeCommandBuilder(builderAdapter);
                this.Adapter.InsertCommand = builder.GetInsertCommand();
                this.Adapter.UpdateCommand = builder.GetUpdateCommand();
                this.Adapter.DeleteCommand = builder.GetDeleteCommand();
            }
            // Applies each row according to its RowState (added, modified or deleted) and returns
            // the number of rows written.
            return this.Adapter.Update(dataTable);
        }
    }

    public class LELCSOM_ROGZSZTableAdapter : TableAdapterBase
    {
        protected override string[] Queries
        {
            get
            {
                // One row per recorded TETEL line, not grouped, in recording order by TETEL.ID.
                return new string[] { "SELECT FEJ.TARHELY, FEJ.RAKTAR, FEJ.EI, FEJ.DOLGOZO, TETEL.ID, TETEL.CIKKSZAM, CIKK.REGI_CIKKSZAM, CIKK.NEV, TETEL.AZON_KOD AS VONALKOD, "
                    + "TETEL.ME, TETEL.MENNYISEG, TETEL.EGYSEGAR, TETEL.MINREND, CIKK.AFA_KOD AS AFAKOD" + ListaSql.Tetelek + ListaSql.Szures
                    + "AND (TETEL.CIKKSZAM LIKE @cikk) AND (FEJ.EI LIKE @ei) ORDER BY TETEL.ID" };
            }
        }
        public virtual int Fill(dsLeltar.LELCSOM_ROGZSZDataTable dataTable, string tarhely, string raktar, string cikk, string ei)
        {
            // Arguments follow the placeholder order @tarhely, @raktar, @cikk, @ei; passing "%"
            // for one of them disables that filter.
            return FillBy(0, dataTable, tarhely, raktar, cikk, ei);
        }
    }

    public class LELIVTableAdapter : TableAdapterBase
    {
        protected override string[] Queries
        {
            get
            {
                // One detail row per storage place and item, valued at purchase and gross price.
                // Example: 3 pieces at gross 200 give BRUTTO_ERTEK 600. Rows are ordered by item,
                // then place.
                return new string[] { "SELECT FEJ.TARHELY, FEJ.RAKTAR, " + ListaSql.Cikk + "MIN(CIKK.EAR_BESZER) AS NYILV_AR, MIN(CIKK.EAR_BRUTTO) AS BRUTTO_AR, "
                    + ListaSql.Menny + " * MIN(CIKK.EAR_BRUTTO) AS BRUTTO_ERTEK, " + ListaSql.Menny + " * MIN(CIKK.EAR_BESZER) AS NYILV_ERTEK, 0 AS T, TETEL.CIKKSZAM AS SORTCIKKSZAM"
                    + ListaSql.Tetelek + ListaSql.Szures + "GROUP BY FEJ.TARHELY, FEJ.RAKTAR, TETEL.CIKKSZAM ORDER BY TETEL.CIKKSZAM, FEJ.TARHELY" };
            }
        }
        public virtual int Fill(dsLeltar.LELIVDataTable dataTable, string tarhely, string raktar) { return FillBy(0, dataTable, tarhely, raktar); }
    }

    public class LELIV_TTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The same per-warehouse item totals as LELIV_T_EAR, each with T = 1.
        /// </summary>
        protected override string[] Queries { get { return new string[] { ListaSql.Osszesen }; } }
        public virtual int Fill(dsLeltar.LELIV_TDataTable dataTable, string tarhely, string raktar) { return FillBy(0, dataTable, tarhely, raktar); }
    }

    public class LELIV_EGYARKULONTableAdapter : TableAdapterBase
    {
        protected override string[] Queries
        {
            get
            {
                // Grouping also by the recorded unit price, so an item recorded at two prices on
                // one place yields two rows. KULONBOZET values the gap between the recorded and
                // the master gross price. Example: 4 × (110 − 100) = 40.
                return new string[] { "SELECT FEJ.TARHELY, FEJ.RAKTAR, " + ListaSql.Cikk + "TETEL.EGYSEGAR, " + ListaSql.Menny + " * TETEL.EGYSEGAR AS ROGZ_ERTEK, "
                    + "MIN(CIKK.EAR_BRUTTO) AS TORZS_AR, " + ListaSql.Menny + " * MIN(CIKK.EAR_BRUTTO) AS TORZS_ERTEK, "
                    + ListaSql.Menny + " * (TETEL.EGYSEGAR - MIN(CIKK.EAR_BRUTTO)) AS KULONBOZET, 0 AS T, TETEL.CIKKSZAM AS SORTCIKKSZAM"
                    + ListaSql.Tetelek + ListaSql.Szures + "GROUP BY FEJ.TARHELY, FEJ.RAKTAR, TETEL.CIKKSZAM, TETEL.EGYSEGAR" };
            }
        }
        public virtual int Fill(dsLeltar.LELIV_EGYARKULONDataTable dataTable, string tarhely, string raktar) { return FillBy(0, dataTable, tarhely, raktar); }
    }

    public class LELIV_T_EARTableAdapter : TableAdapterBase
    {
        protected override string[] Queries { get { return new string[] { ListaSql.Osszesen }; } }
        public virtual int Fill(dsLeltar.LELIV_T_EARDataTable dataTable, string tarhely, string raktar) { return FillBy(0, dataTable, tarhely, raktar); }
    }

    public class LELIV_MENNYISEGTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Stock of the item summed over all its CIKK_KESZLET rows, correlated to the current
        /// group's item number. It is NULL when the item has no stock row.
        /// </summary>
        private const string Keszlet = "(SELECT SUM(K.MENNYISEG) FROM CIKK_KESZLET K WHERE K.CIKKSZAM = TETEL.CIKKSZAM)";

        protected override string[] Queries
        {
            get
            {
                // Query 0 sets the counted quantity against stock per item over the filtered
                // packages. ERTEK_KULONBOZET values the difference at gross price, with missing
                // stock taken as 0. Example: counted 5, stock 8, gross 100 gives (5 − 8) × 100 =
                // −300.
                return new string[] {
                    "SELECT TETEL.CIKKSZAM, MIN(CIKK.REGI_CIKKSZAM) AS REGI_CIKKSZAM, MIN(CIKK.NEV) AS NEV, MIN(CIKK.ME) AS ME, MIN(CIKK.AFA_KOD) AS AFAKOD, "
                    + ListaSql.Menny + " AS MENNYISEG, " + Keszlet + " AS KESZLET, MIN(CIKK.EAR_BESZER) AS NYILV_AR, " + ListaSql.Menny + " * MIN(CIKK.EAR_BESZER) AS NYILV_ERTEK, "
                    + "MIN(CIKK.EAR_BRUTTO) AS BRUTTO_AR, " + ListaSql.Menny + " * MIN(CIKK.EAR_BRUTTO) AS BRUTTO_ERTEK, MIN(CIKK.EAR_ABRUTTO) AS AKC_BRUTTO_AR, "
                    + ListaSql.Akcios + " AS SZ_ABRUTTO_AR, " + ListaSql.Menny + " * " + ListaSql.Akcios + " AS ABRUTTO_ERTEK, "
                    + "(" + ListaSql.Menny + " - COALESCE(" + Keszlet + ", 0)) * MIN(CIKK.EAR_BRUTTO) AS ERTEK_KULONBOZET"
                    + ListaSql.Tetelek + ListaSql.Szures + "GROUP BY TETEL.CIKKSZAM ORDER BY TETEL.CIKKSZAM",
                    // items in stock that were counted nowhere
                    "SELECT K.CIKKSZAM, MIN(CIKK.REGI_CIKKSZAM) AS REGI_CIKKSZAM, MIN(CIKK.NEV) AS NEV, MIN(CIKK.ME) AS ME, MIN(CIKK.AFA_KOD) AS AFAKOD, "
                    + "SUM(K.MENNYISEG) AS KESZLET, MIN(CIKK.EAR_BESZER) AS NYILV_AR, MIN(CIKK.EAR_BRUTTO) AS BRUTTO_AR, MIN(CIKK.EAR_ABRUTTO) AS AKC_BRUTTO_AR, "
                    + ListaSql.Akcios + " AS SZ_ABRUTTO_AR, -SUM(K.MENNYISEG) * MIN(CIKK.EAR_BRUTTO) AS ERTEK_KULONBOZET "
                    + "FROM CIKK_KESZLET K LEFT OUTER JOIN CIKK ON CIKK.CIKKSZAM = K.CIKKSZAM "
                    + "WHERE K.CIKKSZAM NOT IN (SELECT CIKKSZAM FROM TETEL WHERE CIKKSZAM IS NOT NULL) GROUP BY K.CIKKSZAM HAVING SUM(K.MENNYISEG) <> 0 ORDER BY K.CIKKSZAM" };
            }
        }
        public virtual int Fill(dsLeltar.LELIV_MENNYISEGDataTable dataTable, string tarhely, string raktar) { return FillBy(0, dataTable, tarhely, raktar); }
        /// <summary>
        /// Query 1 has no placeholders and ignores the filters. It leaves out every item counted in
        /// any package, drops items whose summed stock is 0, and values the whole stock as a
        /// negative difference.
        /// </summary>
        public virtual int FillByCsakKeszlet(dsLeltar.LELIV_MENNYISEGDataTable dataTable) { return FillBy(1, dataTable); }
    }

    public class LELIV_ARRALTableAdapter : TableAdapterBase
    {
        protected override string[] Queries
        {
            get
            {
                // Shared "quantity × " prefix of the value columns.
                string menny = ListaSql.Menny + " * ";
                // Query 0 groups also by recorded unit price and recorded purchase price, valuing
                // each at every price. Net values multiply the already rounded unit net. Example:
                // 3 × ROUND(127 / 1.27, 2) = 300.00.
                return new string[] {
                    "SELECT FEJ.TARHELY, FEJ.RAKTAR, " + ListaSql.Cikk + ListaSql.Arak
                    + menny + "MIN(CIKK.EAR_BESZER) AS NYILV_ERTEK, " + menny + "ROUND(" + ListaSql.Akcios + ListaSql.Oszto + ", 2) AS ANETTO_ERTEK, "
                    + menny + ListaSql.Akcios + " AS ABRUTTO_ERTEK, " + menny + "ROUND(MIN(CIKK.EAR_BRUTTO)" + ListaSql.Oszto + ", 2) AS NETTO_ERTEK, "
                    + menny + "MIN(CIKK.EAR_BRUTTO) AS BRUTTO_ERTEK, TETEL.EGYSEGAR, " + menny + "TETEL.EGYSEGAR AS EGYSEGAR_ERTEK, "
                    + "TETEL.BESZAR AS ROGZ_BESZAR, " + menny + "TETEL.BESZAR AS ROGZ_BESZAR_ERTEK, 0 AS T, TETEL.CIKKSZAM AS SORTCIKKSZAM"
                    + ListaSql.Tetelek + ListaSql.Szures + "GROUP BY FEJ.TARHELY, FEJ.RAKTAR, TETEL.CIKKSZAM, TETEL.EGYSEGAR, TETEL.BESZAR ORDER BY TETEL.CIKKSZAM, FEJ.TARHELY",
                    // per-item totals with the item's master prices
                    "SELECT NULL AS TARHELY, FEJ.RAKTAR, " + ListaSql.Cikk + ListaSql.Arak + "1 AS T, TETEL.CIKKSZAM AS SORTCIKKSZAM"
                    + ListaSql.Tetelek + ListaSql.Szures + "GROUP BY FEJ.RAKTAR, TETEL.CIKKSZAM" };
            }
        }
        public virtual int Fill(dsLeltar.LELIV_ARRALDataTable dataTable, string tarhely, string raktar) { return FillBy(0, dataTable, tarhely, raktar); }
        /// <summary>
        /// Fills the T = 1 per-warehouse totals of query 1 with the same filters as Fill.
        /// </summary>
        public virtual int FillByTgon(dsLeltar.LELIV_ARRALDataTable dataTable, string tarhely, string raktar) { return FillBy(1, dataTable, tarhely, raktar); }
    }
}
