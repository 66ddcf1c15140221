// Stand-in for System.Data.SqlClient to a LocalDB server (Windows only): the database named by
// "Initial Catalog" is opened on the PostgreSQL server that MODEL_DB names.
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlClient
{
  public class SqlConnection : IDisposable
  {
    internal readonly NpgsqlConnection Connection;

    public SqlConnection(string connectionString)
    {
      var local = new DbConnectionStringBuilder { ConnectionString = connectionString };
      var server = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("MODEL_DB"));
      server.Database = (string)local["Initial Catalog"];
      Connection = new NpgsqlConnection(server.ConnectionString);
    }

    public void Open() { Connection.Open(); }
    public void Dispose() { Connection.Dispose(); }
  }

  public class SqlCommand : IDisposable
  {
    private readonly NpgsqlCommand mCommand;

    public SqlCommand(string commandText, SqlConnection connection) { mCommand = new NpgsqlCommand(commandText, connection.Connection); }

    public int ExecuteNonQuery() { return mCommand.ExecuteNonQuery(); }
    public object ExecuteScalar() { return mCommand.ExecuteScalar(); }
    public void Dispose() { mCommand.Dispose(); }
  }

  public class SqlParameter { }
}
