/*
 * Reads summed inventory rows from a SQL Server Compact database into ELLENORZO_IKER data tables.
 * It offers three SELECT variants, and each one has two entry points: a Fill method that loads a
 * table the caller passes in, and a GetData method that returns a new table. The adapter, the
 * connection and the command array are each created the first time their property is read.
 * InitCommandCollection reads Connection, so every command shares the one connection built from
 * the opus3000ConnectionString setting. Each query method points the shared adapter's
 * SelectCommand at one entry of the command array, copies its five string arguments into that
 * command's parameters by position (null becomes DBNull), and then lets the adapter run the query.
 * Because the adapter and the commands live in fields, each call leaves its SelectCommand and
 * parameter values in place until the next call replaces them.
 */
namespace Leltar3000.Database.dsLeltarTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class ELLENORZO_IKERTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created on the first read of Adapter and holds only the table mapping; each query method
        /// replaces its SelectCommand before filling.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        /// <summary>
        /// Either assigned through the Connection property or built on first read from application
        /// settings; every command in _commandCollection is bound to it.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        /// <summary>
        /// Holds three SELECT commands, one per query variant. The Fill/GetData pairs pick their
        /// command by a fixed index, so reordering the entries changes which query each method
        /// runs.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;
        
        /// <summary>
        /// Only the Fill methods read this flag; the GetData methods always fill a new, empty
        /// table.
        /// </summary>
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ELLENORZO_IKERTableAdapter() {
            // Defaults to true, so a Fill call replaces the table's contents instead of adding to
            // rows left from an earlier fill.
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter {
            get {
                // Because the adapter is created here on demand, the table mapping exists before
                // any query runs; every query method reaches the adapter through this getter.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlServerCe.SqlCeConnection Connection {
            get {
                // Nothing is opened here; DbDataAdapter.Fill opens a closed connection for the
                // query and closes it again afterwards.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is set first. If the command array does not exist yet and the value is
                // not null, InitCommandCollection then reads the new connection through the getter
                // and binds its commands to it.
                this._connection = value;
                // Reading Adapter here may create the adapter. Its insert, delete and update
                // commands are rebound only when they are present.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Rebinds every prebuilt query command, so a later Fill or GetData runs on the
                // assigned connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection {
            get {
                // Built once; later reads return the same command objects, so parameter values set
                // by one call stay there until the next call overwrites them.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// When true, the Fill methods clear the caller's table before loading. When false, the new
        /// rows are added to whatever the table already holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            // The adapter gets only a table mapping here; it has no SelectCommand until a query
            // method assigns one from CommandCollection.
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the name DbDataAdapter.Fill gives the first result set, so this mapping
            // routes the query's columns into the ELLENORZO_IKER table.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ELLENORZO_IKER";
            // Each entry pairs a result column name with the data table column of the same name.
            // Renaming an alias in the SQL text therefore needs the matching entry here changed
            // too.
            tableMapping.ColumnMappings.Add("TARHELY", "TARHELY");
            tableMapping.ColumnMappings.Add("DOLGOZO", "DOLGOZO");
            tableMapping.ColumnMappings.Add("CIKKNEV", "CIKKNEV");
            tableMapping.ColumnMappings.Add("ME", "ME");
            tableMapping.ColumnMappings.Add("AZONKOD", "AZONKOD");
            tableMapping.ColumnMappings.Add("IMENNY", "IMENNY");
            tableMapping.ColumnMappings.Add("EI", "EI");
            tableMapping.ColumnMappings.Add("CIKKSZAM", "CIKKSZAM");
            tableMapping.ColumnMappings.Add("EGYSEGAR", "EGYSEGAR");
            tableMapping.ColumnMappings.Add("MINREND", "MINREND");
            tableMapping.ColumnMappings.Add("SZOVEG1", "SZOVEG1");
            tableMapping.ColumnMappings.Add("SZOVEG", "SZOVEG");
            tableMapping.ColumnMappings.Add("tetelid", "tetelid");
            tableMapping.ColumnMappings.Add("fejid", "fejid");
            tableMapping.ColumnMappings.Add("ifejid", "ifejid");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            // Only the connection string is set; the connection stays closed until a query runs.
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = global::Leltar3000.Properties.Settings.Default.opus3000ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // The array has a fixed size of 3. Index 0 backs Fill/GetData, index 1 backs
            // FillByCsakAr/GetDataByCsakAr, and index 2 backs FillByNoEar/GetDataByNoEar.
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            // Reading Connection here may create the connection from settings, so all three
            // commands share the same connection object.
            this._commandCollection[0].Connection = this.Connection;
            // Joins each TETEL row to its CIKK item and its FEJ head, keeps only heads whose EI is
            // 'I', and sums quantities per EI, storage location, item name, unit, item number,
            // unit price and MINREND, casting the sum to NUMERIC(15,3). AND binds tighter than OR,
            // so a row qualifies when the shared filters hold and either CIKKSZAM matches @kod or
            // AZON_KOD matches @kod2. Example: two 'I' lines for one item in one location at the
            // same price, with quantities 2.5 and 1.25, give one row with IMENNY 3.750. The LEFT
            // JOIN keeps items that have no CIKK_EGYEB row; for them SZOVEG1 is null.
            this._commandCollection[0].CommandText = @"SELECT        FEJ.EI, FEJ.TARHELY, MAX(FEJ.DOLGOZO) AS DOLGOZO, MIN(TETEL.AZON_KOD) AS AZONKOD, CIKK.NEV AS CIKKNEV, TETEL.ME, CAST(SUM(TETEL.MENNYISEG) 
                         AS NUMERIC(15, 3)) AS IMENNY, TETEL.CIKKSZAM, MAX(FEJ.ID) AS ifejid, MIN(TETEL.ID) AS itetelid, TETEL.EGYSEGAR, COALESCE (TETEL.MINREND, 0) 
                         AS MINREND, MIN(CIKK_EGYEB.SZOVEG1) AS SZOVEG1, MIN(CIKK.SZOVEG) AS SZOVEG
FROM            TETEL INNER JOIN
                         CIKK ON TETEL.CIKKSZAM = CIKK.CIKKSZAM INNER JOIN
                         FEJ ON TETEL.FEJ_ID = FEJ.ID LEFT OUTER JOIN
                         CIKK_EGYEB ON CIKK_EGYEB.CIKKSZAM = CIKK.CIKKSZAM
WHERE        (FEJ.TARHELY LIKE @tarhely) AND (FEJ.RAKTAR LIKE @raktar) AND (FEJ.EI LIKE @ei) AND (FEJ.EI = 'I') AND (TETEL.CIKKSZAM LIKE @kod) OR
                         (FEJ.TARHELY LIKE @tarhely) AND (FEJ.RAKTAR LIKE @raktar) AND (FEJ.EI LIKE @ei) AND (FEJ.EI = 'I') AND (TETEL.AZON_KOD LIKE @kod2)
GROUP BY FEJ.EI, FEJ.TARHELY, CIKK.NEV, TETEL.ME, TETEL.CIKKSZAM, TETEL.EGYSEGAR, TETEL.MINREND";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // Parameters are added in the order @tarhely, @raktar, @ei, @kod, @kod2. The query
            // methods address them by position 0 to 4, so this order must stay as it is.
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@tarhely", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, 0, 0, "TARHELY", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@raktar", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, 0, 0, "RAKTAR", global::System.Data.DataRowVersion.Current, null));
            // Both @ei and the literal 'I' test FEJ.EI. A pattern of 'I' or '%' returns the 'I'
            // heads, while a pattern such as 'E' yields no rows at all.
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ei", global::System.Data.SqlDbType.NVarChar, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "EI", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@kod", global::System.Data.SqlDbType.NVarChar, 30, global::System.Data.ParameterDirection.Input, true, 0, 0, "CIKKSZAM", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@kod2", global::System.Data.SqlDbType.NVarChar, 30, global::System.Data.ParameterDirection.Input, true, 0, 0, "AZON_KOD", global::System.Data.DataRowVersion.Current, null));
            // Takes the same five parameters as command 0, in the same order, because the CsakAr
            // methods assign them by the same positions.
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Groups by item only, not by EI or storage location, so quantities are summed across
            // every matching location and head type; EI, TARHELY and DOLGOZO come back as empty
            // strings. Unlike command 0 it has no EI = 'I' condition, so @ei alone filters the
            // head type, and rows are sorted by CIKKSZAM. Example: one item with 3 in one location
            // and 4 in another, at the same price, gives one row with IMENNY 7.000. Lines at
            // different unit prices still stay in separate rows, because EGYSEGAR is in the
            // grouping.
            this._commandCollection[1].CommandText = @"SELECT        '' AS EI, '' AS TARHELY, '' AS DOLGOZO, MIN(TETEL.AZON_KOD) AS AZONKOD, CIKK.NEV AS CIKKNEV, TETEL.ME, CAST(SUM(TETEL.MENNYISEG) AS NUMERIC(15, 
                         3)) AS IMENNY, TETEL.CIKKSZAM, MAX(FEJ.ID) AS ifejid, MIN(TETEL.ID) AS itetelid, TETEL.EGYSEGAR, COALESCE (TETEL.MINREND, 0) AS MINREND, 
                         MIN(CIKK_EGYEB.SZOVEG1) AS SZOVEG1, MIN(CIKK.SZOVEG) AS SZOVEG
FROM            TETEL INNER JOIN
                         CIKK ON TETEL.CIKKSZAM = CIKK.CIKKSZAM INNER JOIN
                         FEJ ON TETEL.FEJ_ID = FEJ.ID LEFT OUTER JOIN
                         CIKK_EGYEB ON CIKK_EGYEB.CIKKSZAM = CIKK.CIKKSZAM
WHERE        (FEJ.TARHELY LIKE @tarhely) AND (FEJ.RAKTAR LIKE @raktar) AND (FEJ.EI LIKE @ei) AND (TETEL.CIKKSZAM LIKE @kod) OR
                         (FEJ.TARHELY LIKE @tarhely) AND (FEJ.RAKTAR LIKE @raktar) AND (FEJ.EI LIKE @ei) AND (TETEL.AZON_KOD LIKE @kod2)
GROUP BY TETEL.CIKKSZAM, CIKK.NEV, TETEL.ME, TETEL.EGYSEGAR, TETEL.MINREND
ORDER BY TETEL.CIKKSZAM";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@tarhely", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, 0, 0, "TARHELY", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@raktar", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, 0, 0, "RAKTAR", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ei", global::System.Data.SqlDbType.NVarChar, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "EI", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@kod", global::System.Data.SqlDbType.NVarChar, 30, global::System.Data.ParameterDirection.Input, true, 0, 0, "CIKKSZAM", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@kod2", global::System.Data.SqlDbType.NVarChar, 30, global::System.Data.ParameterDirection.Input, true, 0, 0, "AZON_KOD", global::System.Data.DataRowVersion.Current, null));
            // Built like the other two commands, with identical parameters, for the NoEar methods.
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Uses the same filters and EI = 'I' restriction as command 0, but returns the unit
            // price as the constant 0 and leaves both price and MINREND out of the grouping, so
            // lines that differ only in price merge. Example: one item in one location with
            // quantity 1 at price 100 and quantity 2 at price 120 gives two rows from command 0
            // but one row here, with IMENNY 3.000 and EGYSEGAR 0.
            this._commandCollection[2].CommandText = @"SELECT        FEJ.EI, FEJ.TARHELY, MAX(FEJ.DOLGOZO) AS DOLGOZO, MIN(TETEL.AZON_KOD) AS AZONKOD, CIKK.NEV AS CIKKNEV, TETEL.ME, CAST(SUM(TETEL.MENNYISEG) 
                         AS NUMERIC(15, 3)) AS IMENNY, TETEL.CIKKSZAM, MAX(FEJ.ID) AS ifejid, MIN(TETEL.ID) AS itetelid, 0 AS EGYSEGAR, MIN(CIKK_EGYEB.SZOVEG1) AS SZOVEG1, 
                         MIN(CIKK.SZOVEG) AS SZOVEG
FROM            TETEL INNER JOIN
                         CIKK ON TETEL.CIKKSZAM = CIKK.CIKKSZAM INNER JOIN
                         FEJ ON TETEL.FEJ_ID = FEJ.ID LEFT OUTER JOIN
                         CIKK_EGYEB ON CIKK_EGYEB.CIKKSZAM = CIKK.CIKKSZAM
WHERE        (FEJ.TARHELY LIKE @tarhely) AND (FEJ.RAKTAR LIKE @raktar) AND (FEJ.EI LIKE @ei) AND (FEJ.EI = 'I') AND (TETEL.CIKKSZAM LIKE @kod) OR
                         (FEJ.TARHELY LIKE @tarhely) AND (FEJ.RAKTAR LIKE @raktar) AND (FEJ.EI LIKE @ei) AND (FEJ.EI = 'I') AND (TETEL.AZON_KOD LIKE @kod2)
GROUP BY FEJ.EI, FEJ.TARHELY, CIKK.NEV, TETEL.ME, TETEL.CIKKSZAM";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@tarhely", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, 0, 0, "TARHELY", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@raktar", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, 0, 0, "RAKTAR", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ei", global::System.Data.SqlDbType.NVarChar, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "EI", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@kod", global::System.Data.SqlDbType.NVarChar, 30, global::System.Data.ParameterDirection.Input, true, 0, 0, "CIKKSZAM", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@kod2", global::System.Data.SqlDbType.NVarChar, 30, global::System.Data.ParameterDirection.Input, true, 0, 0, "AZON_KOD", global::System.Data.DataRowVersion.Current, null));
        }
        
        /// <summary>
        /// Runs command 0 into the caller's table and returns the adapter's count of rows added or
        /// refreshed. A null argument is sent as DBNull, and a LIKE test against NULL is never
        /// true. So a null for tarhely, raktar or ei returns no rows, while a null for only one of
        /// kod and kod2 still lets the other branch of the OR match. Passing "%" matches any
        /// non-null value in that column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsLeltar.ELLENORZO_IKERDataTable dataTable, string tarhely, string raktar, string ei, string kod, string kod2) {
            // SelectCommand is reassigned on every call because all three query variants share one
            // adapter.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((tarhely == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(tarhely));
            }
            if ((raktar == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(raktar));
            }
            if ((ei == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(ei));
            }
            if ((kod == null)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(kod));
            }
            if ((kod2 == null)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(kod2));
            }
            // Clearing happens after the parameters are set but before the query runs, so if the
            // adapter's Fill throws, the caller's table is already empty.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The returned rows land in the typed table's columns through the mapping built in
            // InitAdapter.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs the same query as Fill but into a newly created table, so ClearBeforeFill has no
        /// effect and the row count is discarded. An empty result gives an empty table, not null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual dsLeltar.ELLENORZO_IKERDataTable GetData(string tarhely, string raktar, string ei, string kod, string kod2) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((tarhely == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(tarhely));
            }
            if ((raktar == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(raktar));
            }
            if ((ei == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(ei));
            }
            if ((kod == null)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(kod));
            }
            if ((kod2 == null)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(kod2));
            }
            // A fresh table on each call means the result never shares rows with an earlier
            // GetData result.
            dsLeltar.ELLENORZO_IKERDataTable dataTable = new dsLeltar.ELLENORZO_IKERDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillByCsakAr(dsLeltar.ELLENORZO_IKERDataTable dataTable, string tarhely, string raktar, string ei, string kod, string kod2) {
            // Index 1 selects the per-item query; the parameter positions are the same as in Fill.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((tarhely == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(tarhely));
            }
            if ((raktar == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(raktar));
            }
            if ((ei == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(ei));
            }
            if ((kod == null)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(kod));
            }
            if ((kod2 == null)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(kod2));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Returns command 1's per-item totals in a new table. EI, TARHELY and DOLGOZO are empty
        /// strings in every row, so this result cannot tell locations apart.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual dsLeltar.ELLENORZO_IKERDataTable GetDataByCsakAr(string tarhely, string raktar, string ei, string kod, string kod2) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((tarhely == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(tarhely));
            }
            if ((raktar == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(raktar));
            }
            if ((ei == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(ei));
            }
            if ((kod == null)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(kod));
            }
            if ((kod2 == null)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(kod2));
            }
            dsLeltar.ELLENORZO_IKERDataTable dataTable = new dsLeltar.ELLENORZO_IKERDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Loads command 2's price-free totals into the caller's table, clearing it first when
        /// ClearBeforeFill is true, and returns the adapter's row count.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int FillByNoEar(dsLeltar.ELLENORZO_IKERDataTable dataTable, string tarhely, string raktar, string ei, string kod, string kod2) {
            // Index 2 selects the query whose EGYSEGAR is always 0.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((tarhely == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(tarhely));
            }
            if ((raktar == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(raktar));
            }
            if ((ei == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(ei));
            }
            if ((kod == null)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(kod));
            }
            if ((kod2 == null)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(kod2));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs the same query as FillByNoEar but returns the rows in a new table, whatever
        /// ClearBeforeFill is set to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual dsLeltar.ELLENORZO_IKERDataTable GetDataByNoEar(string tarhely, string raktar, string ei, string kod, string kod2) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((tarhely == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(tarhely));
            }
            if ((raktar == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(raktar));
            }
            if ((ei == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(ei));
            }
            if ((kod == null)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(kod));
            }
            if ((kod2 == null)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(kod2));
            }
            dsLeltar.ELLENORZO_IKERDataTable dataTable = new dsLeltar.ELLENORZO_IKERDataTable();
            // The row count from the adapter's Fill is dropped here; FillByNoEar returns it when
            // it is needed.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
