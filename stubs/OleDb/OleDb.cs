// Replacement of System.Data.OleDb (Mono has none): the classes and members the program calls,
// compiled into Tower_foundation (a source type wins over System.Data's, CS0436). The Jet
// connection string stays as it is; its Data Source file is opened as an SQLite database through
// Mono.Data.Sqlite, and each statement goes through JetSql.Translate first. A Data Source with
// "Extended Properties=Excel ..." is a workbook, read through NPOI (ExcelSheet.cs).
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        SqliteConnection sqlite;
        internal string ExcelFile;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        /// <summary>The SQLite connection for the Data Source file (not opened here): Jet's
        /// "\\" become "/", the file must exist, writers wait for each other (WAL, busy timeout).</summary>
        internal SqliteConnection Sqlite
        {
            get
            {
                if (sqlite == null)
                {
                    JetSql.Register();
                    var cs = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
                    string file = cs["Data Source"].ToString().Replace('\\', '/');
                    sqlite = new SqliteConnection(new DbConnectionStringBuilder
                    {
                        { "Data Source", file }, { "FailIfMissing", "True" }, { "Journal Mode", "WAL" }, { "Default Timeout", "30" }
                    }.ConnectionString);
                }
                return sqlite;
            }
        }

        public void Open()
        {
            var cs = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            if (cs.ContainsKey("Extended Properties") && cs["Extended Properties"].ToString().StartsWith("Excel", StringComparison.OrdinalIgnoreCase))
            {
                ExcelFile = cs["Data Source"].ToString();
                if (!IO.File.Exists(ExcelFile)) throw new IO.FileNotFoundException(ExcelFile);
                return;
            }
            Sqlite.Open();
        }

        public void Close()
        {
            sqlite?.Close();
        }

        public void Dispose() => Close();

        public OleDbCommand CreateCommand() => new OleDbCommand(null, this);

        public OleDbTransaction BeginTransaction() => new OleDbTransaction(Sqlite.BeginTransaction());
    }

    /// <summary>An SQLite transaction on the connection's database: commands given it run inside it.</summary>
    public sealed class OleDbTransaction
    {
        internal readonly SqliteTransaction Sqlite;
        internal OleDbTransaction(SqliteTransaction inner) { Sqlite = inner; }

        public void Commit() => Sqlite.Commit();
        public void Rollback() => Sqlite.Rollback();
    }

    public sealed class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string DataSource { set { this["Data Source"] = value; } }
        public string Provider { set { this["Provider"] = value; } }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        /// <summary>Jet binds by position: the name is ignored, the value fills the next ? marker.</summary>
        public void AddWithValue(string parameterName, object value) => Values.Add(value);
    }

    public sealed class OleDbCommand
    {
        public OleDbCommand() { }
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();
        public OleDbTransaction Transaction { get; set; }

        /// <summary>The SQLite command: the text translated, the k-th ? bound to the k-th value.</summary>
        internal SqliteCommand ToSqlite()
        {
            var cmd = new SqliteCommand(JetSql.Translate(CommandText), Connection.Sqlite, Transaction?.Sqlite);
            for (int k = 0; k < Parameters.Values.Count; k++)
                cmd.Parameters.AddWithValue("@p" + k, Parameters.Values[k] ?? DBNull.Value);
            return cmd;
        }

        // Each SQLite command is disposed once it has run (a reader's when the reader closes), so
        // no statement is left for Mono's finalizer thread to free beside the UI thread.
        public int ExecuteNonQuery() { using (var cmd = ToSqlite()) return cmd.ExecuteNonQuery(); }

        public object ExecuteScalar() { using (var cmd = ToSqlite()) return cmd.ExecuteScalar(); }

        public OleDbDataReader ExecuteReader()
        {
            if (Connection.ExcelFile != null)
                return new OleDbDataReader(ExcelSheet.Read(Connection.ExcelFile, CommandText).CreateDataReader());
            var cmd = ToSqlite();
            return new OleDbDataReader(cmd.ExecuteReader(), cmd);
        }
    }

    /// <summary>A reader over SQLite's (or a sheet's) reader; a DbDataReader, so DataSet.Load takes it.</summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        readonly DbDataReader r;
        readonly IDisposable command;
        internal OleDbDataReader(DbDataReader inner, IDisposable command = null) { r = inner; this.command = command; }

        public override object this[string name] => r[name];
        public override object this[int ordinal] => r[ordinal];
        public override bool Read() => r.Read();
        public override void Close() { r.Close(); command?.Dispose(); }
        public override DataTable GetSchemaTable() => r.GetSchemaTable();
        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override bool NextResult() => r.NextResult();
        public override bool GetBoolean(int i) => r.GetBoolean(i);
        public override byte GetByte(int i) => r.GetByte(i);
        public override long GetBytes(int i, long o, byte[] b, int bo, int n) => r.GetBytes(i, o, b, bo, n);
        public override char GetChar(int i) => r.GetChar(i);
        public override long GetChars(int i, long o, char[] b, int bo, int n) => r.GetChars(i, o, b, bo, n);
        public override string GetDataTypeName(int i) => r.GetDataTypeName(i);
        public override DateTime GetDateTime(int i) => r.GetDateTime(i);
        public override decimal GetDecimal(int i) => r.GetDecimal(i);
        public override double GetDouble(int i) => r.GetDouble(i);
        public override Type GetFieldType(int i) => r.GetFieldType(i);
        public override float GetFloat(int i) => r.GetFloat(i);
        public override Guid GetGuid(int i) => r.GetGuid(i);
        public override short GetInt16(int i) => r.GetInt16(i);
        public override int GetInt32(int i) => r.GetInt32(i);
        public override long GetInt64(int i) => r.GetInt64(i);
        public override string GetName(int i) => r.GetName(i);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override string GetString(int i) => r.GetString(i);
        public override object GetValue(int i) => r.GetValue(i);
        public override int GetValues(object[] values) => r.GetValues(values);
        public override bool IsDBNull(int i) => r.IsDBNull(i);
        public override Collections.IEnumerator GetEnumerator() => r.GetEnumerator();
    }

    public sealed class OleDbDataAdapter
    {
        SqliteDataAdapter inner;

        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
            : this(new OleDbCommand(selectCommandText, selectConnection)) { }

        public OleDbCommand SelectCommand { get; set; }

        /// <summary>Runs any statement, as Jet's adapter does: INSERT/UPDATE/DELETE/DDL add no rows.</summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            using (var cmd = SelectCommand.ToSqlite())
            {
                inner = new SqliteDataAdapter(cmd);
                return inner.Fill(dataSet, srcTable);
            }
        }

        public int Update(DataTable dataTable) => inner.Update(dataTable);

        internal void BuildCommands()
        {
            inner.SelectCommand = SelectCommand.ToSqlite();
            new SqliteCommandBuilder(inner);
        }
    }

    /// <summary>Gives its adapter's Update the INSERT/UPDATE/DELETE commands, built from the SELECT.</summary>
    public sealed class OleDbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter) { adapter.BuildCommands(); }
    }
}
