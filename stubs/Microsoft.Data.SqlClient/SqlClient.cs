// Stand-in for Microsoft.Data.SqlClient and SQL Server. The package's .NET Framework build needs
// Windows' native SNI library, and no SQL Server runs here, so this small replacement hands the
// SQL on to SQLite through Mono.Data.Sqlite. The connection string is SQLite's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using Mono.Data.Sqlite;

namespace Microsoft.Data.SqlClient
{
    public class SqlException : DbException
    {
        /// <summary>
        /// This constructor is public, which the real SqlException's is not.
        /// </summary>
        public SqlException(string message, Exception inner) : base(message, inner) { }

        internal static T Run<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SqliteException ex)
            {
                throw new SqlException(ex.Message, ex);
            }
        }
    }

    public class SqlConnection : IDisposable
    {
        private readonly string connectionString;
        internal SqliteConnection Connection;

        public SqlConnection() : this("") { }

        public SqlConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public ConnectionState State => Connection?.State ?? ConnectionState.Closed;

        public void Open()
        {
            // A second Open replaces the connection in this stub, whereas the real SqlConnection
            // throws when it is already open.
            Connection = new SqliteConnection(connectionString);
            SqlException.Run(() => { Connection.Open(); return 0; });
        }

        public Task OpenAsync()
        {
            // This opens synchronously and returns a finished task, unlike the real OpenAsync.
            Open();
            return Task.FromResult(0);
        }

        public void Close()
        {
            Connection?.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class SqlParameterCollection : Dictionary<string, object>
    {
        /// <summary>
        /// This returns nothing, while the real AddWithValue returns the new SqlParameter.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            this[parameterName] = value;
        }
    }

    public class SqlCommand : IDisposable
    {
        public SqlCommand() { }

        public SqlCommand(string commandText, SqlConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public SqlConnection Connection { get; set; }
        public string CommandText { get; set; }
        /// <summary>
        /// This stub never reads CommandTimeout or CommandType, while the real command honours
        /// both.
        /// </summary>
        public int CommandTimeout { get; set; }
        public CommandType CommandType { get; set; }
        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        private SqliteCommand Command()
        {
            SqliteCommand command = new SqliteCommand(CommandText, Connection.Connection);
            foreach (KeyValuePair<string, object> parameter in Parameters)
            {
                command.Parameters.AddWithValue(parameter.Key, parameter.Value);
            }
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Command())
            {
                return SqlException.Run(command.ExecuteNonQuery);
            }
        }

        public SqlDataReader ExecuteReader(CommandBehavior behavior = CommandBehavior.Default)
        {
            using (SqliteCommand command = Command())
            {
                return SqlException.Run(() => new SqlDataReader(command.ExecuteReader(behavior)));
            }
        }

        public Task<SqlDataReader> ExecuteReaderAsync(CommandBehavior behavior)
        {
            return Task.FromResult(ExecuteReader(behavior));
        }

        public object ExecuteScalar()
        {
            using (SqlDataReader reader = ExecuteReader())
            {
                return reader.Read() ? reader[0] : null;
            }
        }

        public void Dispose() { }
    }

    /// <summary>
    /// Holds the whole result and reads it through a DataTableReader. SQLite answers every integer
    /// as Int64, where SQL Server answers an int (count(*) among them) as Int32: only a column
    /// declared bigint stays Int64 here.
    /// </summary>
    public class SqlDataReader : DbDataReader
    {
        private readonly DataTableReader reader;

        internal SqlDataReader(SqliteDataReader result)
        {
            DataTable table = new DataTable();
            using (result)
            {
                for (int i = 0; i < result.FieldCount; i++)
                {
                    Type type = result.GetFieldType(i);
                    if (type == typeof(long) && !result.GetDataTypeName(i).Equals("bigint", StringComparison.OrdinalIgnoreCase))
                    {
                        type = typeof(int);
                    }
                    table.Columns.Add(result.GetName(i), type);
                }
                object[] values = new object[result.FieldCount];
                while (result.Read())
                {
                    result.GetValues(values);
                    table.Rows.Add(values);
                }
            }
            reader = table.CreateDataReader();
        }

        public override object this[int ordinal] => reader[ordinal];
        public override object this[string name] => reader[name];
        public override int Depth => reader.Depth;
        public override int FieldCount => reader.FieldCount;
        public override bool HasRows => reader.HasRows;
        public override bool IsClosed => reader.IsClosed;
        public override int RecordsAffected => reader.RecordsAffected;
        public override bool GetBoolean(int ordinal) => reader.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => reader.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => reader.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => reader.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => reader.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => reader.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => reader.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => reader.GetEnumerator();
        public override Type GetFieldType(int ordinal) => reader.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => reader.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => reader.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => reader.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => reader.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => reader.GetInt64(ordinal);
        public override string GetName(int ordinal) => reader.GetName(ordinal);
        public override int GetOrdinal(string name) => reader.GetOrdinal(name);
        public override DataTable GetSchemaTable() => reader.GetSchemaTable();
        public override string GetString(int ordinal) => reader.GetString(ordinal);
        public override object GetValue(int ordinal) => reader.GetValue(ordinal);
        public override int GetValues(object[] values) => reader.GetValues(values);
        public override bool IsDBNull(int ordinal) => reader.IsDBNull(ordinal);
        public override bool NextResult() => reader.NextResult();
        public override bool Read() => reader.Read();
        public override void Close() => reader.Close();
    }

    public class SqlDataAdapter
    {
        private readonly SqlCommand command;

        public SqlDataAdapter(SqlCommand command)
        {
            this.command = command;
        }

        public int Fill(DataTable table)
        {
            using (SqlDataReader reader = command.ExecuteReader())
            {
                table.Load(reader);
            }
            return table.Rows.Count;
        }
    }
}
