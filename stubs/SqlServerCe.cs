// Stand-in for System.Data.SqlServerCe (SQL Server Compact, Windows-only and served by no registry).
// Every call is handed on to Mono's own SQLite provider (Mono.Data.Sqlite): the .sdf file is an
// SQLite file. Only the members that the project calls are here.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public enum ResultSetOptions { None = 0, Updatable = 1, Scrollable = 2, Sensitive = 4, Insensitive = 8 }

    /// <summary>T-SQL's GETDATE(), which SQLite lacks.</summary>
    [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
    public class GetDateFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            // GETDATE here returns the local time as text to the second, while SQL Server's
            // GETDATE returns a datetime value.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }

    public class SqlCeConnection : DbConnection
    {
        static SqlCeConnection() { SqliteFunction.RegisterFunction(typeof(GetDateFunction)); }

        private string connectionString = string.Empty;
        internal SqliteConnection Inner = new SqliteConnection();

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? string.Empty;
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = connectionString;
                object file;
                string path = b.TryGetValue("Data Source", out file) ? Convert.ToString(file).Replace('\\', '/') : string.Empty;
                // Only Data Source is kept from the given connection string. Other SQL Server
                // Compact keywords, such as a password or size limits, are dropped here, though
                // the real provider honours them.
                Inner.ConnectionString = "Data Source=" + path + ";Version=3;Default Timeout=30";
            }
        }
        public override string Database { get { return string.Empty; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return "3.5"; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        public new SqlCeTransaction BeginTransaction() { return (SqlCeTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The isolation level passed in is ignored here. The real SqlCeConnection applies the
            // requested level to the transaction.
            return new SqlCeTransaction(this, Inner.BeginTransaction());
        }
        public new SqlCeCommand CreateCommand() { return new SqlCeCommand(null, this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }
        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;
        internal readonly SqliteTransaction Inner;
        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner) { this.connection = connection; Inner = inner; }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    public class SqlCeCommand : DbCommand
    {
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand() { CommandText = string.Empty; }
        public SqlCeCommand(string commandText) : this(commandText, null) { }
        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText ?? string.Empty;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlCeConnection Connection { get; set; }
        public new SqlCeTransaction Transaction { get; set; }
        public new SqlCeParameterCollection Parameters { get { return parameters; } }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SqlCeConnection)value; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (SqlCeTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        public override void Cancel() { }
        /// <summary>
        /// Prepare does nothing in this stub, whereas the real SqlCeCommand prepares the command on
        /// the data source.
        /// </summary>
        public override void Prepare() { }
        public new SqlCeParameter CreateParameter() { return new SqlCeParameter(); }
        protected override DbParameter CreateDbParameter() { return CreateParameter(); }

        /// <summary>The SQLite command that does the work: TableDirect reads the whole table.</summary>
        private SqliteCommand Build()
        {
            SqliteCommand cmd = Connection.Inner.CreateCommand();
            cmd.CommandText = CommandType == CommandType.TableDirect ? "SELECT * FROM [" + CommandText + "]" : CommandText;
            if (Transaction != null) cmd.Transaction = Transaction.Inner;
            // Only each parameter's name and value reach SQLite. Its SqlDbType, Size and Direction
            // are ignored, unlike the real provider, which types the parameter from them.
            foreach (SqlCeParameter p in parameters)
                cmd.Parameters.Add(new SqliteParameter(p.ParameterName, ToSqlite(p.Value)));
            return cmd;
        }

        private static object ToSqlite(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is decimal) return Convert.ToDouble(value);
            if (value is bool) return (bool)value ? 1 : 0;
            return value;
        }

        public override int ExecuteNonQuery() { using (SqliteCommand c = Build()) return c.ExecuteNonQuery(); }
        public override object ExecuteScalar() { using (SqliteCommand c = Build()) return c.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Build().ExecuteReader(behavior); }
        /// <summary>
        /// The options are ignored and the result is a forward-only reader. The real SqlCeResultSet
        /// can be scrollable and updatable when the options ask for it.
        /// </summary>
        public SqlCeResultSet ExecuteResultSet(ResultSetOptions options) { return new SqlCeResultSet(ExecuteReader()); }
    }

    /// <summary>A forward reading of a command's rows.</summary>
    public class SqlCeResultSet : IDisposable
    {
        private readonly DbDataReader reader;
        internal SqlCeResultSet(DbDataReader reader) { this.reader = reader; }
        public int FieldCount { get { return reader.FieldCount; } }
        public bool Read() { return reader.Read(); }
        public int GetValues(object[] values) { return reader.GetValues(values); }
        public void Close() { reader.Close(); }
        public void Dispose() { reader.Dispose(); }
    }

    public class SqlCeParameter : DbParameter
    {
        private SqlDbType sqlDbType = SqlDbType.NVarChar;

        public SqlCeParameter() { SourceVersion = DataRowVersion.Current; Direction = ParameterDirection.Input; }
        public SqlCeParameter(string parameterName, object value) : this() { ParameterName = parameterName; Value = value; }
        public SqlCeParameter(string parameterName, SqlDbType dbType) : this() { ParameterName = parameterName; SqlDbType = dbType; }
        public SqlCeParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType) { Size = size; }
        public SqlCeParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
            : this(parameterName, dbType, size)
        {
            Direction = direction; IsNullable = isNullable; Precision = precision; Scale = scale;
            SourceColumn = sourceColumn; SourceVersion = sourceVersion; Value = value;
        }

        /// <summary>
        /// Setting SqlDbType leaves DbType unchanged here. The real SqlCeParameter keeps the two
        /// properties in step.
        /// </summary>
        public SqlDbType SqlDbType { get { return sqlDbType; } set { sqlDbType = value; } }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public new byte Precision { get; set; }
        public new byte Scale { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }
    }

    public class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> items = new List<SqlCeParameter>();

        public new SqlCeParameter this[int index] { get { return items[index]; } set { items[index] = value; } }
        public new SqlCeParameter this[string name] { get { return items[IndexOf(name)]; } set { items[IndexOf(name)] = value; } }
        public SqlCeParameter Add(SqlCeParameter value) { items.Add(value); return value; }
        public SqlCeParameter Add(string parameterName, SqlDbType type) { return Add(new SqlCeParameter(parameterName, type)); }
        public SqlCeParameter Add(string parameterName, object value) { return Add(new SqlCeParameter(parameterName, value)); }
        public SqlCeParameter AddWithValue(string parameterName, object value) { return Add(new SqlCeParameter(parameterName, value)); }
        public override int Add(object value) { items.Add((SqlCeParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as SqlCeParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override int Count { get { return items.Count; } }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf(value as SqlCeParameter); }
        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)
                || string.Equals(p.ParameterName, "@" + parameterName, StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int index, object value) { items.Insert(index, (SqlCeParameter)value); }
        public override void Remove(object value) { items.Remove(value as SqlCeParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        public override object SyncRoot { get { return items; } }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (SqlCeParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (SqlCeParameter)value; }
    }

    public class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter() { }
        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection connection)
        {
            SelectCommand = new SqlCeCommand(selectCommandText, connection);
        }
        public new SqlCeCommand SelectCommand { get { return (SqlCeCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new SqlCeCommand InsertCommand { get { return (SqlCeCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new SqlCeCommand UpdateCommand { get { return (SqlCeCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new SqlCeCommand DeleteCommand { get { return (SqlCeCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }
    }

    /// <summary>
    /// Builds the INSERT, UPDATE and DELETE commands of a one-table SELECT; rows are found by the
    /// table's primary key (its first column when it declares none).
    /// </summary>
    public class SqlCeCommandBuilder
    {
        private readonly SqlCeDataAdapter adapter;
        /// <summary>
        /// The constructor only stores the adapter. The real builder registers itself with the
        /// adapter so that Update generates missing commands automatically, while here they must be
        /// fetched and assigned by hand.
        /// </summary>
        public SqlCeCommandBuilder(SqlCeDataAdapter adapter) { this.adapter = adapter; }

        private void Schema(out string table, out List<string> columns, out string key)
        {
            SqlCeCommand select = adapter.SelectCommand;
            table = Regex.Match(select.CommandText, @"\bFROM\s+\[?(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
            columns = new List<string>();
            key = null;
            bool close = select.Connection.State != ConnectionState.Open;
            if (close) select.Connection.Open();
            try
            {
                using (DbDataReader r = select.ExecuteReader(CommandBehavior.SchemaOnly))
                    for (int i = 0; i < r.FieldCount; i++) columns.Add(r.GetName(i));
                SqlCeCommand info = new SqlCeCommand("PRAGMA table_info([" + table + "])", select.Connection);
                using (DbDataReader r = info.ExecuteReader())
                    while (r.Read())
                        if (Convert.ToInt32(r["pk"]) > 0 && key == null) key = Convert.ToString(r["name"]);
            }
            finally { if (close) select.Connection.Close(); }
            string pk = key ?? columns[0];
            key = columns.Find(c => string.Equals(c, pk, StringComparison.OrdinalIgnoreCase)) ?? pk;
        }

        private SqlCeCommand Command(string text, IEnumerable<string> current, string original)
        {
            SqlCeCommand cmd = new SqlCeCommand(text, adapter.SelectCommand.Connection);
            int n = 0;
            foreach (string c in current)
                cmd.Parameters.Add(new SqlCeParameter("@p" + (++n), SqlDbType.NVarChar, 0, ParameterDirection.Input, true, 0, 0, c, DataRowVersion.Current, null));
            if (original != null)
                cmd.Parameters.Add(new SqlCeParameter("@p" + (++n), SqlDbType.NVarChar, 0, ParameterDirection.Input, true, 0, 0, original, DataRowVersion.Original, null));
            return cmd;
        }

        private static string Marks(int from, int count, string format, IList<string> names)
        {
            string[] parts = new string[count];
            for (int i = 0; i < count; i++) parts[i] = string.Format(format, names == null ? null : names[i], from + i);
            return string.Join(", ", parts);
        }

        public SqlCeCommand GetInsertCommand()
        {
            string table, key; List<string> cols;
            Schema(out table, out cols, out key);
            return Command("INSERT INTO [" + table + "] (" + Marks(1, cols.Count, "[{0}]", cols) + ") VALUES ("
                + Marks(1, cols.Count, "@p{1}", null) + ")", cols, null);
        }

        public SqlCeCommand GetUpdateCommand()
        {
            string table, key; List<string> cols;
            Schema(out table, out cols, out key);
            // Rows are matched on the key column alone. The real builder by default also compares
            // the original values of the other searchable columns.
            return Command("UPDATE [" + table + "] SET " + Marks(1, cols.Count, "[{0}] = @p{1}", cols)
                + " WHERE [" + key + "] = @p" + (cols.Count + 1), cols, key);
        }

        public SqlCeCommand GetDeleteCommand()
        {
            string table, key; List<string> cols;
            Schema(out table, out cols, out key);
            return Command("DELETE FROM [" + table + "] WHERE [" + key + "] = @p1", new string[0], key);
        }
    }
}
