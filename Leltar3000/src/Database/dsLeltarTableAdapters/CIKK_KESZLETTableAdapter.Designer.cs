namespace Leltar3000.Database.dsLeltarTableAdapters {
  [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
  [System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.ComponentModel.DataObjectAttribute(true)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
  [System.ComponentModel.ToolboxItem(true)]
  public class CIKK_KESZLETTableAdapter : System.ComponentModel.Component {
      private System.Data.SqlServerCe.SqlCeDataAdapter _adapter;
      private System.Data.SqlServerCe.SqlCeConnection _connection;
      private System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;
      private bool _clearBeforeFill;

      [System.Diagnostics.DebuggerNonUserCode()]
      public CIKK_KESZLETTableAdapter()
      {
          this.ClearBeforeFill = true;
      }

      [System.Diagnostics.DebuggerNonUserCode()]
      private System.Data.SqlServerCe.SqlCeDataAdapter Adapter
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

      [System.Diagnostics.DebuggerNonUserCode()]
      internal System.Data.SqlServerCe.SqlCeConnection Connection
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
              this._connection = value;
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

              for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1))
              {
                  if ((this.CommandCollection[i] != null))
                  {
                      this.CommandCollection[i].Connection = value;
                  }
              }
          }
      }

      [System.Diagnostics.DebuggerNonUserCode()]
      protected System.Data.SqlServerCe.SqlCeCommand[] CommandCollection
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

      [System.Diagnostics.DebuggerNonUserCode()]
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

      [System.Diagnostics.DebuggerNonUserCode()]
      private void InitAdapter()
      {
          this._adapter = new System.Data.SqlServerCe.SqlCeDataAdapter();
          System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
          tableMapping.SourceTable = "Table";
          tableMapping.DataSetTable = "CIKK_KESZLET";
          tableMapping.ColumnMappings.Add("ID", "ID");
          tableMapping.ColumnMappings.Add("CIKKSZAM", "CIKKSZAM");
          tableMapping.ColumnMappings.Add("RAKTAR", "RAKTAR");
          tableMapping.ColumnMappings.Add("SARS", "SARS");
          tableMapping.ColumnMappings.Add("LEJARAT", "LEJARAT");
          tableMapping.ColumnMappings.Add("MENNYISEG", "MENNYISEG");
          tableMapping.ColumnMappings.Add("SZABADME", "SZABADME");
          tableMapping.ColumnMappings.Add("MEGRENDELVE", "MEGRENDELVE");
          tableMapping.ColumnMappings.Add("UTON", "UTON");
          this._adapter.TableMappings.Add(tableMapping);
          this._adapter.DeleteCommand = new System.Data.SqlServerCe.SqlCeCommand();
          this._adapter.DeleteCommand.Connection = this.Connection;
          this._adapter.DeleteCommand.CommandText = "DELETE FROM [CIKK_KESZLET] WHERE (([ID] = @p1))";
          this._adapter.DeleteCommand.CommandType = System.Data.CommandType.Text;
          this._adapter.DeleteCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p1", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, true, 0, 0, "ID", System.Data.DataRowVersion.Original, null));
          this._adapter.InsertCommand = new System.Data.SqlServerCe.SqlCeCommand();
          this._adapter.InsertCommand.Connection = this.Connection;
          this._adapter.InsertCommand.CommandText = "INSERT INTO [CIKK_KESZLET] ([CIKKSZAM], [RAKTAR], [SARS], [LEJARAT], [MENNYISEG], [" +
              "SZABADME], [MEGRENDELVE], [UTON]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)";
          this._adapter.InsertCommand.CommandType = System.Data.CommandType.Text;
          this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p1", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "CIKKSZAM", System.Data.DataRowVersion.Current, null));
          this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p2", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "RAKTAR", System.Data.DataRowVersion.Current, null));
          this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p3", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "SARS", System.Data.DataRowVersion.Current, null));
          this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p4", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, true, 0, 0, "LEJARAT", System.Data.DataRowVersion.Current, null));
          this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p5", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, true, 0, 0, "MENNYISEG", System.Data.DataRowVersion.Current, null));
          this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p6", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, true, 0, 0, "SZABADME", System.Data.DataRowVersion.Current, null));
          this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p7", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, true, 0, 0, "MEGRENDELVE", System.Data.DataRowVersion.Current, null));
          this._adapter.InsertCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p8", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, true, 0, 0, "UTON", System.Data.DataRowVersion.Current, null));
          this._adapter.UpdateCommand = new System.Data.SqlServerCe.SqlCeCommand();
          this._adapter.UpdateCommand.Connection = this.Connection;
          this._adapter.UpdateCommand.CommandText = @"UPDATE [CIKK_KESZLET] SET [CIKKSZAM] = @p1, [RAKTAR] = @p2, [SARS] = @p3, [LEJARAT] = @p4, [MENNYISEG] = @p5, [SZABADME] = @p6, [MEGRENDELVE] = @p7, [UTON] = @p8 WHERE (([ID] = @p9))";
          this._adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;
          this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p1", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "CIKKSZAM", System.Data.DataRowVersion.Current, null));
          this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p2", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "RAKTAR", System.Data.DataRowVersion.Current, null));
          this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p3", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "SARS", System.Data.DataRowVersion.Current, null));
          this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p4", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, true, 0, 0, "LEJARAT", System.Data.DataRowVersion.Current, null));
          this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p5", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, true, 0, 0, "MENNYISEG", System.Data.DataRowVersion.Current, null));
          this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p6", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, true, 0, 0, "SZABADME", System.Data.DataRowVersion.Current, null));
          this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p7", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, true, 0, 0, "MEGRENDELVE", System.Data.DataRowVersion.Current, null));
          this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p8", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, true, 0, 0, "UTON", System.Data.DataRowVersion.Current, null));
          this._adapter.UpdateCommand.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@p9", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, true, 0, 0, "ID", System.Data.DataRowVersion.Original, null));
      }

      [System.Diagnostics.DebuggerNonUserCode()]
      private void InitConnection()
      {
          this._connection = new System.Data.SqlServerCe.SqlCeConnection();
          this._connection.ConnectionString = Leltar3000.Properties.Settings.Default.opus3000ConnectionString;
      }

      [System.Diagnostics.DebuggerNonUserCode()]
      private void InitCommandCollection()
      {
          this._commandCollection = new System.Data.SqlServerCe.SqlCeCommand[2];
          this._commandCollection[0] = new System.Data.SqlServerCe.SqlCeCommand();
          this._commandCollection[0].Connection = this.Connection;
          this._commandCollection[0].CommandText = "SELECT     CIKK_KESZLET.*\r\nFROM         CIKK_KESZLET";
          this._commandCollection[0].CommandType = System.Data.CommandType.Text;
          this._commandCollection[1] = new System.Data.SqlServerCe.SqlCeCommand();
          this._commandCollection[1].Connection = this.Connection;
          this._commandCollection[1].CommandText = "DELETE FROM [CIKK_KESZLET]";
          this._commandCollection[1].CommandType = System.Data.CommandType.Text;
      }

      [System.Diagnostics.DebuggerNonUserCode()]
      [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
      [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
      public virtual int Fill(Leltar3000.Database.dsLeltar.CIKK_KESZLETDataTable dataTable) {
          this.Adapter.SelectCommand = this.CommandCollection[0];
          if ((this.ClearBeforeFill == true))
          {
              dataTable.Clear();
          }
          int returnValue = this.Adapter.Fill(dataTable);
          return returnValue;
      }

      [System.Diagnostics.DebuggerNonUserCode()]
      [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
      [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
      public virtual Leltar3000.Database.dsLeltar.CIKK_KESZLETDataTable GetData() {
          this.Adapter.SelectCommand = this.CommandCollection[0];
          Leltar3000.Database.dsLeltar.CIKK_KESZLETDataTable dataTable = new Leltar3000.Database.dsLeltar.CIKK_KESZLETDataTable();
          this.Adapter.Fill(dataTable);
          return dataTable;
      }
      
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
      public virtual int Update(Leltar3000.Database.dsLeltar.CIKK_KESZLETDataTable dataTable) {
          return this.Adapter.Update(dataTable);
      }
      
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
      public virtual int Update(dsLeltar dataSet) {
          return this.Adapter.Update(dataSet, "CIKK_KESZLET");
      }
      
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
      public virtual int Update(System.Data.DataRow dataRow) {
          return this.Adapter.Update(new System.Data.DataRow[] {
                      dataRow});
      }
      
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
      public virtual int Update(System.Data.DataRow[] dataRows) {
          return this.Adapter.Update(dataRows);
      }
      
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
      [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, true)]
      public virtual int Delete(int p1) {
          ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(p1));
          System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
          if (((this.Adapter.DeleteCommand.Connection.State & System.Data.ConnectionState.Open) 
                      != System.Data.ConnectionState.Open))
          {
              this.Adapter.DeleteCommand.Connection.Open();
          }
          int returnValue;
          try {
              returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
          }
          finally {
              if ((previousConnectionState == System.Data.ConnectionState.Closed))
              {
                  this.Adapter.DeleteCommand.Connection.Close();
              }
          }
          return returnValue;
      }
      
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
      [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
      public virtual int Insert(string p1, string p2, string p3, System.Nullable<System.DateTime> p4, System.Nullable<decimal> p5, System.Nullable<decimal> p6, System.Nullable<decimal> p7, System.Nullable<decimal> p8) {
          if ((p1 == null))
          {
              throw new System.ArgumentNullException("p1");
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((string)(p1));
          }
          if ((p2 == null))
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((string)(p2));
          }
          if ((p3 == null))
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(p3));
          }
          if ((p4.HasValue == true))
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((System.DateTime)(p4.Value));
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
          }
          if ((p5.HasValue == true))
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((decimal)(p5.Value));
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
          }
          if ((p6.HasValue == true))
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((decimal)(p6.Value));
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
          }
          if ((p7.HasValue == true))
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((decimal)(p7.Value));
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
          }
          if ((p8.HasValue == true))
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((decimal)(p8.Value));
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
          }
          System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
          if (((this.Adapter.InsertCommand.Connection.State & System.Data.ConnectionState.Open) 
                      != System.Data.ConnectionState.Open))
          {
              this.Adapter.InsertCommand.Connection.Open();
          }
          int returnValue;
          try {
              returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
          }
          finally {
              if ((previousConnectionState == System.Data.ConnectionState.Closed))
              {
                  this.Adapter.InsertCommand.Connection.Close();
              }
          }
          return returnValue;
      }
      
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
      [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
      public virtual int Update(string p1, string p2, string p3, System.Nullable<System.DateTime> p4, System.Nullable<decimal> p5, System.Nullable<decimal> p6, System.Nullable<decimal> p7, System.Nullable<decimal> p8, int p9) {
          if ((p1 == null))
          {
              throw new System.ArgumentNullException("p1");
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((string)(p1));
          }
          if ((p2 == null))
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((string)(p2));
          }
          if ((p3 == null))
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(p3));
          }
          if ((p4.HasValue == true))
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((System.DateTime)(p4.Value));
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
          }
          if ((p5.HasValue == true))
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((decimal)(p5.Value));
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
          }
          if ((p6.HasValue == true))
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((decimal)(p6.Value));
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
          }
          if ((p7.HasValue == true))
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((decimal)(p7.Value));
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
          }
          if ((p8.HasValue == true))
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((decimal)(p8.Value));
          }
          else
          {
              ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
          }
          ((System.Data.SqlServerCe.SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((int)(p9));
          System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
          if (((this.Adapter.UpdateCommand.Connection.State & System.Data.ConnectionState.Open) 
                      != System.Data.ConnectionState.Open))
          {
              this.Adapter.UpdateCommand.Connection.Open();
          }
          int returnValue;
          try {
              returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
          }
          finally {
              if ((previousConnectionState == System.Data.ConnectionState.Closed))
              {
                  this.Adapter.UpdateCommand.Connection.Close();
              }
          }
          return returnValue;
      }
      
      [System.Diagnostics.DebuggerNonUserCode()]
      [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
      [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, false)]
      public virtual int DeleteQuery() {
          System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[1];
          System.Data.ConnectionState previousConnectionState = command.Connection.State;
          if (((command.Connection.State & System.Data.ConnectionState.Open) 
                      != System.Data.ConnectionState.Open))
          {
              command.Connection.Open();
          }
          int returnValue;
          try {
              returnValue = command.ExecuteNonQuery();
          }
          finally {
              if ((previousConnectionState == System.Data.ConnectionState.Closed))
              {
                  command.Connection.Close();
              }
          }
          return returnValue;
      }
  }

}
