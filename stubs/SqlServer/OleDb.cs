// Stand-in for System.Data.OleDb (Windows only): the connection string is handed on to Npgsql as it is.
using Npgsql;

namespace System.Data.OleDb
{
  public class OleDbConnection : IDisposable
  {
    internal readonly NpgsqlConnection Connection;

    public OleDbConnection(string connectionString) { Connection = new NpgsqlConnection(connectionString); }

    public ConnectionState State { get { return Connection.State; } }
    public void Open() { Connection.Open(); }
    public void Close() { Connection.Close(); }
    public void Dispose() { Connection.Dispose(); }
  }

  public class OleDbCommand : IDisposable
  {
    private readonly NpgsqlCommand mCommand;

    public OleDbCommand(string commandText, OleDbConnection connection)
    {
      Connection = connection;
      mCommand = new NpgsqlCommand(commandText, connection.Connection);
      Parameters = new OleDbParameterCollection(mCommand);
    }

    /// <summary>
    /// Read-only here, while System.Data.OleDb's OleDbCommand also lets Connection be set.
    /// </summary>
    public OleDbConnection Connection { get; }
    public CommandType CommandType { get { return mCommand.CommandType; } set { mCommand.CommandType = value; } }
    public OleDbParameterCollection Parameters { get; }

    public int ExecuteNonQuery() { return mCommand.ExecuteNonQuery(); }
    public object ExecuteScalar() { return mCommand.ExecuteScalar(); }
    public void Dispose() { mCommand.Dispose(); }
  }

  /// <summary>OleDb parameters are positional; their names are not used.</summary>
  public class OleDbParameterCollection
  {
    private readonly NpgsqlCommand mCommand;
    internal OleDbParameterCollection(NpgsqlCommand command) { mCommand = command; }

    /// <summary>
    /// Returns nothing, whereas System.Data.OleDb's AddWithValue returns the parameter it adds.
    /// </summary>
    public void AddWithValue(string parameterName, object value) { mCommand.Parameters.Add(new NpgsqlParameter { Value = value }); }
  }
}
