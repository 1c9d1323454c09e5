/*
 * Base for the list adapters. Subclasses supply only the SQL texts, while the base lazily creates
 * the connection, the adapter and one parameterised command per text. It then fills a DataTable by
 * query index. Commands are built on first use and cached, and assigning Connection discards them
 * so they are rebuilt on the new connection.
 */
using System.Data;
using System.Data.SqlServerCe;
using System.Text.RegularExpressions;

namespace Leltar3000.Database.dsLeltarTableAdapters
{
    /// <summary>
    /// The common part of the list table adapters: the connection from the settings, the adapter,
    /// and one select command per query; each @name in a query is a parameter, set by position.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class TableAdapterBase : System.ComponentModel.Component
    {
        private SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        private SqlCeCommand[] _commandCollection;
        /// <summary>
        /// When true (the default), each fill replaces the table's rows. When false, the new rows
        /// are added to the existing ones.
        /// </summary>
        private bool _clearBeforeFill = true;

        /// <summary>The select texts; the index is the one the Fill methods pass.</summary>
        protected abstract string[] Queries { get; }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        protected SqlCeDataAdapter Adapter
        {
            get
            {
                if ((this._adapter == null))
                {
                    this._adapter = new SqlCeDataAdapter();
                }
                return this._adapter;
            }
        }

        internal SqlCeConnection Connection
        {
            get
            {
                if ((this._connection == null))
                {
                    // Opens nothing yet; each adapter instance gets its own connection built from
                    // the application setting.
                    this._connection = new SqlCeConnection(Leltar3000.Properties.Settings.Default.opus3000ConnectionString);
                }
                return this._connection;
            }
            set
            {
                this._connection = value;
                // Cached commands are bound to the old connection, so they are dropped and rebuilt
                // on next use.
                this._commandCollection = null;
            }
        }

        protected SqlCeCommand[] CommandCollection
        {
            get
            {
                if ((this._commandCollection == null))
                {
                    // Queries is read only here, when the cache is empty.
                    string[] queries = this.Queries;
                    this._commandCollection = new SqlCeCommand[queries.Length];
                    for (int i = 0; i < queries.Length; i++)
                    {
                        this._commandCollection[i] = new SqlCeCommand(queries[i], this.Connection);
                        // Adds one NVarChar parameter per distinct @name, in order of first
                        // appearance. A name used twice gets a single parameter, and this order
                        // defines the positions FillBy fills.
                        foreach (Match m in Regex.Matches(queries[i], @"@\w+"))
                        {
                            if (!this._commandCollection[i].Parameters.Contains(m.Value))
                                this._commandCollection[i].Parameters.Add(new SqlCeParameter(m.Value, SqlDbType.NVarChar));
                        }
                    }
                }
                return this._commandCollection;
            }
        }

        /// <summary>Fills the table with query <paramref name="index"/>; a null value is DBNull.</summary>
        protected int FillBy(int index, DataTable dataTable, params string[] values)
        {
            // One adapter serves every query; its select command is swapped per call.
            this.Adapter.SelectCommand = this.CommandCollection[index];
            for (int i = 0; i < values.Length; i++)
            {
                // The i-th value goes to the i-th parameter, so callers pass values in placeholder
                // order.
                this.Adapter.SelectCommand.Parameters[i].Value = values[i] == null ? (object)System.DBNull.Value : values[i];
            }
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            // Returns the number of rows added or refreshed. Fill opens and closes the connection
            // itself when it is closed.
            return this.Adapter.Fill(dataTable);
        }
    }
}
