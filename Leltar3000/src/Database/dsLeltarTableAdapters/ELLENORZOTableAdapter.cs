/*
 * Reads grouped TETEL quantities, joined with CIKK, FEJ and CIKK_EGYEB, from a SQL Server Compact
 * database into the ELLENORZO table of dsLeltar, and looks up single FEJ IDs. Each public method
 * picks one of four prepared commands by index, copies its arguments into that command's
 * parameters (null becomes DBNull) and runs it. The Fill and GetData variants go through a shared
 * SqlCeDataAdapter, while EIFejID calls ExecuteScalar directly. The adapter, the connection and
 * the command array are each built on first use, and all commands share one connection, which the
 * Connection setter re-points in one step. The adapter's SelectCommand and the parameter values
 * are instance state, so each call overwrites what the previous call left there.
 */
namespace Leltar3000.Database.dsLeltarTableAdapters
{
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ELLENORZOTableAdapter : global::System.ComponentModel.Component
    {
        
        /// <summary>
        /// Created on first read of Adapter. It holds the ELLENORZO table mapping and, during a
        /// call, whichever command from CommandCollection that method chose as its SelectCommand.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
        
        /// <summary>
        /// Shared by every command in CommandCollection; null until Connection is first read or
        /// assigned.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;
        
        /// <summary>
        /// Four commands, addressed only by position: 0 backs Fill/GetData, 1 backs EIFejID, 2
        /// backs the CsakAr pair and 3 backs the NoEar pair. The methods also reach parameters by
        /// index, so reordering the array or a command's parameters changes which query runs or
        /// which argument lands where.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

        /// <summary>
        /// Read only by the three Fill methods: true clears the caller's table before loading,
        /// false leaves the existing rows in place.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Clearing is on by default, so a Fill call replaces the table's earlier rows unless the
        /// caller turns it off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ELLENORZOTableAdapter()
        {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first access from any method creates the adapter and its table mapping, so the
        /// mapping exists before any Fill runs, whichever method is called first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter
        {
            get
            {
                if ((this._adapter == null))
                {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// The getter builds the connection from settings on first use. The setter is the single
        /// place that moves every command to a different connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SqlServerCe.SqlCeConnection Connection
        {
            get
            {
                if ((this._connection == null))
                {
                    this.InitConnection();
                }
                return this._connection;
            }
            set
            {
                // The field is assigned before CommandCollection is touched below. If the
                // collection has not been built yet, InitCommandCollection then reads
                // this.Connection and picks up the new value instead of creating one from
                // settings.
                this._connection = value;
                // No Insert, Delete or Update command is ever assigned in this class, so these
                // three checks find null and skip. The select commands are reached by the loop
                // below, because every SelectCommand the methods assign comes from
                // CommandCollection.
                if ((this.Adapter.InsertCommand != null))
                {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null))
                {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null))
                {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection here builds it if needed, so after this loop all four
                // commands use value.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
                {
                    if ((this.CommandCollection[i] != null))
                    {
                        ((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Protected, so derived classes can reach the commands as well; the array is built on
        /// first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection
        {
            get
            {
                if ((this._commandCollection == null))
                {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill
        {
            get
            {
                return this._clearBeforeFill;
            }
            set
            {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Maps the adapter's default source table name 'Table' to the ELLENORZO DataTable and each
        /// listed result column to the column of the same name. The queries also return fejid and
        /// tetelid, which have no mapping entry; the adapter treats those by its
        /// MissingMappingAction, whose default passes the name through unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter()
        {
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ELLENORZO";
            tableMapping.ColumnMappings.Add("TARHELY", "TARHELY");
            tableMapping.ColumnMappings.Add("DOLGOZO", "DOLGOZO");
            tableMapping.ColumnMappings.Add("CIKKNEV", "CIKKNEV");
            tableMapping.ColumnMappings.Add("ME", "ME");
            tableMapping.ColumnMappings.Add("AZONKOD", "AZONKOD");
            tableMapping.ColumnMappings.Add("MENNY", "MENNY");
            tableMapping.ColumnMappings.Add("EI", "EI");
            tableMapping.ColumnMappings.Add("CIKKSZAM", "CIKKSZAM");
            tableMapping.ColumnMappings.Add("EGYSEGAR", "EGYSEGAR");
            tableMapping.ColumnMappings.Add("MINREND", "MINREND");
            tableMapping.ColumnMappings.Add("SZOVEG1", "SZOVEG1");
            tableMapping.ColumnMappings.Add("SZOVEG", "SZOVEG");
            this._adapter.TableMappings.Add(tableMapping);
        }

        /// <summary>
        /// Reads the connection string from the application settings; the connection is not opened
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection()
        {
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = global::Leltar3000.Properties.Settings.Default.opus3000ConnectionString;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection()
        {
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[4];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Sums TETEL.MENNYISEG per FEJ.EI, FEJ.TARHELY, CIKKSZAM, CIKK.NEV, ME, EGYSEGAR and
            // MINREND, cast to NUMERIC(15, 3). MAX/MIN pick one DOLGOZO, AZONKOD, fejid, tetelid,
            // SZOVEG1 and SZOVEG per group. The LEFT JOIN keeps items without a CIKK_EGYEB row,
            // with SZOVEG1 null. The fixed FEJ.EI = 'E' means @ei only narrows inside that set:
            // 'E' and '%' return the same rows, and 'I' returns none.
            this._commandCollection[0].CommandText = "SELECT        FEJ.EI, FEJ.TARHELY, MAX(FEJ.DOLGOZO) AS DOLGOZO, MIN(TETEL.AZON_KOD) AS AZONKOD, CIKK.NEV AS CIKKNEV, TETEL.ME, CAST(SUM(TETEL.MENNYISEG) \r\n" +
                "                         AS NUMERIC(15, 3)) AS MENNY, TETEL.CIKKSZAM, MAX(FEJ.ID) AS fejid, MIN(TETEL.ID) AS tetelid, TETEL.EGYSEGAR, COALESCE (TETEL.MINREND, 0) \r\n" +
                "                         AS MINREND, MIN(CIKK_EGYEB.SZOVEG1) AS SZOVEG1, MIN(CIKK.SZOVEG) AS SZOVEG\r\n" +
                "FROM            TETEL INNER JOIN\r\n" +
                "                         CIKK ON TETEL.CIKKSZAM = CIKK.CIKKSZAM INNER JOIN\r\n" +
                "                         FEJ ON TETEL.FEJ_ID = FEJ.ID LEFT OUTER JOIN\r\n" +
                "                         CIKK_EGYEB ON CIKK_EGYEB.CIKKSZAM = CIKK.CIKKSZAM\r\n" +
                "WHERE        (FEJ.TARHELY LIKE @tarhely) AND (FEJ.RAKTAR LIKE @raktar) AND (FEJ.EI LIKE @ei) AND (FEJ.EI = 'E') AND ((TETEL.CIKKSZAM LIKE @kod) OR (TETEL.AZON_KOD LIKE @kod2))\r\n" +
                "GROUP BY FEJ.EI, FEJ.TARHELY, TETEL.CIKKSZAM, CIKK.NEV, TETEL.ME, TETEL.EGYSEGAR, TETEL.MINREND\r\n" +
                "ORDER BY FEJ.TARHELY, TETEL.CIKKSZAM";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // @tarhely, @raktar and @ei are ANDed, so a null argument for any of them (sent as
            // DBNull) makes LIKE unknown and no rows come back; a wildcard such as '%' keeps a
            // filter open. @kod and @kod2 are ORed, so with @kod2 null an item can still match
            // through CIKKSZAM LIKE @kod.
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@tarhely", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "TARHELY", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@raktar", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "RAKTAR", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ei", global::System.Data.SqlDbType.NVarChar, 1, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "EI", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@kod", global::System.Data.SqlDbType.NVarChar, 30, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "CIKKSZAM", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@kod2", global::System.Data.SqlDbType.NVarChar, 30, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "AZON_KOD", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Index 1 uses exact equality on EI and TARHELY with no ordering. ExecuteScalar takes
            // the first column of the first row, so when several FEJ rows match, the ID returned
            // is whichever one the database yields first.
            this._commandCollection[1].CommandText = "SELECT ID FROM FEJ WHERE (EI = @ei) AND (TARHELY = @tarhely)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ei", global::System.Data.SqlDbType.NVarChar, 1, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "EI", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@tarhely", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "TARHELY", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Index 2 lists only items whose CIKKSZAM has more than one EGYSEGAR or MINREND in the
            // whole TETEL table; the subqueries ignore the outer location filters. AND binds
            // tighter than OR, so the WHERE clause has two branches that differ only in matching
            // @kod against CIKKSZAM or @kod2 against AZON_KOD. EI, TARHELY and DOLGOZO come back
            // as empty strings and are not grouped, so quantities are summed across locations, and
            // no FEJ.EI = 'E' condition applies.
            this._commandCollection[2].CommandText = "SELECT        '' AS EI, '' AS TARHELY, '' AS DOLGOZO, MIN(TETEL.AZON_KOD) AS AZONKOD, CIKK.NEV AS CIKKNEV, TETEL.ME, CAST(SUM(TETEL.MENNYISEG) AS NUMERIC(15, \r\n" +
                "                         3)) AS MENNY, TETEL.CIKKSZAM, MAX(FEJ.ID) AS fejid, MIN(TETEL.ID) AS tetelid, TETEL.EGYSEGAR, COALESCE (TETEL.MINREND, 0) AS MINREND, \r\n" +
                "                         MIN(CIKK_EGYEB.SZOVEG1) AS SZOVEG1, MIN(CIKK.SZOVEG) AS SZOVEG\r\n" +
                "FROM            TETEL INNER JOIN\r\n" +
                "                         CIKK ON TETEL.CIKKSZAM = CIKK.CIKKSZAM INNER JOIN\r\n" +
                "                         FEJ ON TETEL.FEJ_ID = FEJ.ID LEFT OUTER JOIN\r\n" +
                "                         CIKK_EGYEB ON CIKK_EGYEB.CIKKSZAM = CIKK.CIKKSZAM\r\n" +
                "WHERE        (FEJ.TARHELY LIKE @tarhely) AND (FEJ.RAKTAR LIKE @raktar) AND (FEJ.EI LIKE @ei) AND (TETEL.CIKKSZAM LIKE @kod) AND (CIKK.CIKKSZAM IN\r\n" +
                "                             (SELECT        CIKKSZAM\r\n" +
                "                               FROM            TETEL AS TETEL_2\r\n" +
                "                               GROUP BY CIKKSZAM\r\n" +
                "                               HAVING         (MIN(EGYSEGAR) <> MAX(EGYSEGAR)) OR\r\n" +
                "                                                         (MIN(MINREND) <> MAX(MINREND)))) OR\r\n" +
                "                         (FEJ.TARHELY LIKE @tarhely) AND (FEJ.RAKTAR LIKE @raktar) AND (FEJ.EI LIKE @ei) AND (CIKK.CIKKSZAM IN\r\n" +
                "                             (SELECT        CIKKSZAM\r\n" +
                "                               FROM            TETEL AS TETEL_1\r\n" +
                "                               GROUP BY CIKKSZAM\r\n" +
                "                               HAVING         (MIN(EGYSEGAR) <> MAX(EGYSEGAR)) OR\r\n" +
                "                                                         (MIN(MINREND) <> MAX(MINREND)))) AND (TETEL.AZON_KOD LIKE @kod2)\r\n" +
                "GROUP BY TETEL.CIKKSZAM, CIKK.NEV, TETEL.ME, TETEL.EGYSEGAR, TETEL.MINREND\r\n" +
                "ORDER BY TETEL.CIKKSZAM";
            // Example: item X has TETEL rows at EGYSEGAR 10 (quantity 2) and 12 (quantity 3). MIN
            // 10 differs from MAX 12, so X qualifies and yields two rows, MENNY 2.000 and 3.000.
            // MIN and MAX skip NULL, so MINREND values NULL and 5 alone do not qualify an item. If
            // the item qualifies by price, though, the COALESCE still splits those rows into
            // MINREND 0 and 5.
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@tarhely", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "TARHELY", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@raktar", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "RAKTAR", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ei", global::System.Data.SqlDbType.NVarChar, 1, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "EI", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@kod", global::System.Data.SqlDbType.NVarChar, 30, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "CIKKSZAM", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@kod2", global::System.Data.SqlDbType.NVarChar, 30, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "AZON_KOD", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Index 3 has the same filters as query 0 but leaves EGYSEGAR and MINREND out of the
            // GROUP BY and returns 0 for both, so different prices of one item at one location
            // merge. Example: at TARHELY A, item X with 2.5 at EGYSEGAR 10 and 1.5 at 12 gives two
            // rows (2.500 and 1.500) from query 0, but only one row here, with MENNY 4.000 and
            // EGYSEGAR 0.
            this._commandCollection[3].CommandText = "SELECT        FEJ.EI, FEJ.TARHELY, MAX(FEJ.DOLGOZO) AS DOLGOZO, MIN(TETEL.AZON_KOD) AS AZONKOD, CIKK.NEV AS CIKKNEV, TETEL.ME, CAST(SUM(TETEL.MENNYISEG) \r\n" +
                "                         AS NUMERIC(15, 3)) AS MENNY, TETEL.CIKKSZAM, MAX(FEJ.ID) AS fejid, MIN(TETEL.ID) AS tetelid, 0 AS EGYSEGAR, 0 AS MINREND, MIN(CIKK_EGYEB.SZOVEG1) \r\n" +
                "                         AS SZOVEG1, MIN(CIKK.SZOVEG) AS SZOVEG\r\n" +
                "FROM            TETEL INNER JOIN\r\n" +
                "                         CIKK ON TETEL.CIKKSZAM = CIKK.CIKKSZAM INNER JOIN\r\n" +
                "                         FEJ ON TETEL.FEJ_ID = FEJ.ID LEFT OUTER JOIN\r\n" +
                "                         CIKK_EGYEB ON CIKK_EGYEB.CIKKSZAM = CIKK.CIKKSZAM\r\n" +
                "WHERE        (FEJ.TARHELY LIKE @tarhely) AND (FEJ.RAKTAR LIKE @raktar) AND (FEJ.EI LIKE @ei) AND (FEJ.EI = 'E') AND ((TETEL.CIKKSZAM LIKE @kod) OR (TETEL.AZON_KOD LIKE @kod2))\r\n" +
                "GROUP BY FEJ.EI, FEJ.TARHELY, TETEL.CIKKSZAM, CIKK.NEV, TETEL.ME\r\n" +
                "ORDER BY FEJ.TARHELY, TETEL.CIKKSZAM";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            // Commands 0, 2 and 3 have the same five parameters in the same order, which lets all
            // three Fill/GetData pairs set values by the same indexes.
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@tarhely", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "TARHELY", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@raktar", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "RAKTAR", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ei", global::System.Data.SqlDbType.NVarChar, 1, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "EI", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@kod", global::System.Data.SqlDbType.NVarChar, 30, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "CIKKSZAM", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@kod2", global::System.Data.SqlDbType.NVarChar, 30, global::System.Data.ParameterDirection.Input, true, ((byte)(0)), ((byte)(0)), "AZON_KOD", global::System.Data.DataRowVersion.Current, null));
        }
        
        /// <summary>
        /// Runs command 0 into the caller's table and returns the row count reported by the
        /// adapter's Fill. Example: Fill(t, "%", "%", "E", "12%", null) returns every EI 'E' item
        /// whose CIKKSZAM starts with 12, grouped per location, price and MINREND, since the null
        /// kod2 only disables the AZON_KOD half of the match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsLeltar.ELLENORZODataTable dataTable, string tarhely, string raktar, string ei, string kod, string kod2)
        {
            // All methods share the adapter, so each call first re-points its SelectCommand. The
            // parameter values set below stay on the command afterwards, until another call
            // overwrites them.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((tarhely == null))
            {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(tarhely));
            }
            if ((raktar == null))
            {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(raktar));
            }
            if ((ei == null))
            {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(ei));
            }
            if ((kod == null))
            {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(kod));
            }
            if ((kod2 == null))
            {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(kod2));
            }
            // When ClearBeforeFill is false, rows from earlier fills stay in the table while the
            // new ones are added.
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            // The adapter opens the connection if it is closed and closes it again afterwards. If
            // the database throws, the exception leaves this method, and the table may already
            // have been cleared by the step above.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Uses the same query and parameter handling as Fill, but loads into a new
        /// ELLENORZODataTable. ClearBeforeFill plays no part, the row count is dropped, and an
        /// empty result gives an empty table, not null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual dsLeltar.ELLENORZODataTable GetData(string tarhely, string raktar, string ei, string kod, string kod2)
        {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((tarhely == null))
            {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(tarhely));
            }
            if ((raktar == null))
            {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(raktar));
            }
            if ((ei == null))
            {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(ei));
            }
            if ((kod == null))
            {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(kod));
            }
            if ((kod2 == null))
            {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(kod2));
            }
            dsLeltar.ELLENORZODataTable dataTable = new dsLeltar.ELLENORZODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs command 2 (items whose EGYSEGAR or MINREND varies, summed across locations) into
        /// the caller's table, clearing it first when ClearBeforeFill is set, and returns the
        /// adapter's row count. No EI value is fixed here, so rows of any FEJ.EI that matches the
        /// ei pattern are included.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByCsakAr(dsLeltar.ELLENORZODataTable dataTable, string tarhely, string raktar, string ei, string kod, string kod2)
        {
            // Choosing index 2 is what makes this the varying-price query; the five arguments go
            // onto its parameters in the same order as for Fill.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((tarhely == null))
            {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(tarhely));
            }
            if ((raktar == null))
            {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(raktar));
            }
            if ((ei == null))
            {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(ei));
            }
            if ((kod == null))
            {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(kod));
            }
            if ((kod2 == null))
            {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(kod2));
            }
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Returns command 2's rows in a new table; ClearBeforeFill is not consulted, and no match
        /// gives an empty table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsLeltar.ELLENORZODataTable GetDataByCsakAr(string tarhely, string raktar, string ei, string kod, string kod2)
        {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((tarhely == null))
            {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(tarhely));
            }
            if ((raktar == null))
            {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(raktar));
            }
            if ((ei == null))
            {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(ei));
            }
            if ((kod == null))
            {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(kod));
            }
            if ((kod2 == null))
            {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(kod2));
            }
            dsLeltar.ELLENORZODataTable dataTable = new dsLeltar.ELLENORZODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs command 3, where each item's quantity per EI and TARHELY is summed regardless of
        /// EGYSEGAR and MINREND, both returned as 0. Otherwise it behaves like Fill, including the
        /// fixed EI 'E' condition, the null-argument rules and the ClearBeforeFill check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByNoEar(dsLeltar.ELLENORZODataTable dataTable, string tarhely, string raktar, string ei, string kod, string kod2)
        {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((tarhely == null))
            {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(tarhely));
            }
            if ((raktar == null))
            {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(raktar));
            }
            if ((ei == null))
            {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(ei));
            }
            if ((kod == null))
            {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(kod));
            }
            if ((kod2 == null))
            {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(kod2));
            }
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// New-table form of FillByNoEar; the caller gets an empty table rather than null when
        /// nothing matches.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual dsLeltar.ELLENORZODataTable GetDataByNoEar(string tarhely, string raktar, string ei, string kod, string kod2)
        {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((tarhely == null))
            {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(tarhely));
            }
            if ((raktar == null))
            {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(raktar));
            }
            if ((ei == null))
            {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(ei));
            }
            if ((kod == null))
            {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(kod));
            }
            if ((kod2 == null))
            {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.SelectCommand.Parameters[4].Value = ((string)(kod2));
            }
            dsLeltar.ELLENORZODataTable dataTable = new dsLeltar.ELLENORZODataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Looks up one FEJ ID for an exact EI and TARHELY pair, running command 1 directly rather
        /// than through the adapter. It returns the ID as the provider boxes it, or null when no
        /// FEJ row matches or the ID is database null. A null argument also yields null, because
        /// '=' against DBNull is never true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual object EIFejID(string ei, string tarhely)
        {
            // Parameter 0 is @ei and parameter 1 is @tarhely, matching this method's argument
            // order.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[1];
            if ((ei == null))
            {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                command.Parameters[0].Value = ((string)(ei));
            }
            if ((tarhely == null))
            {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                command.Parameters[1].Value = ((string)(tarhely));
            }
            // The state is saved before opening so the finally block can restore it: a connection
            // the caller had already opened stays open, and one that was closed is closed again.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Tests the Open flag with a bitwise AND because ConnectionState is a flags enum.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            object returnValue;
            try
            {
                returnValue = command.ExecuteScalar();
            }
            finally
            {
                // Only a Closed starting state leads to Close. This runs even when ExecuteScalar
                // throws, and it never closes a connection that this method did not open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            // ExecuteScalar gives null for an empty result and DBNull for a null ID. Both become
            // C# null, so callers need only one check.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull))))
            {
                return null;
            }
            else
            {
                return ((object)(returnValue));
            }
        }
    }
}
