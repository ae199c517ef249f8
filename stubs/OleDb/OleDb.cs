// Stand-in for the Jet OLE DB provider, which Linux lacks (Mono's System.Data.OleDb is not implemented):
// the System.Data.OleDb members that QuranWord calls, compiled as source into QuranWord so that they take
// precedence over System.Data's. "Data Source" of the connection string names a SQLite file; the SQL runs
// as it is on Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public void Open()
        {
            if (Sqlite == null)
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
                Sqlite = new SqliteConnection("Data Source=" + builder["Data Source"]);
                Sqlite.Open();
            }
        }

        public void Dispose()
        {
            Sqlite?.Dispose();
            Sqlite = null;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly Collections.Generic.List<SqliteParameter> Items = new Collections.Generic.List<SqliteParameter>();

        public void Clear()
        {
            Items.Clear();
        }

        public void AddWithValue(string parameterName, object value)
        {
            Items.Add(new SqliteParameter(parameterName, value));
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbConnection Connection { get; set; }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        /// <summary>A new command on the open connection; the caller opens and closes it.</summary>
        internal SqliteCommand Prepare()
        {
            var command = new SqliteCommand(CommandText, Connection.Sqlite);
            Parameters.Items.ForEach(p => command.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value)));
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Prepare())
            {
                return command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        public OleDbCommand SelectCommand { get; set; }

        /// <summary>Opens a closed connection for the query and closes it again, as OleDb's adapter does.</summary>
        public int Fill(DataSet dataSet)
        {
            OleDbConnection connection = SelectCommand.Connection;
            bool wasClosed = connection.Sqlite == null;
            connection.Open();
            try
            {
                using (var adapter = new SqliteDataAdapter(SelectCommand.Prepare()))
                {
                    return adapter.Fill(dataSet);
                }
            }
            finally
            {
                if (wasClosed)
                {
                    connection.Dispose();
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
