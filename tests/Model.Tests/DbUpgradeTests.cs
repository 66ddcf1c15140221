/*
 * Drives the schema-upgrade helpers against a PostgreSQL database named by the MODEL_DB
 * environment variable and checks each result both by the string returned and by querying the
 * database directly. Helpers that take a persistence manager are called with pm, while the Local
 * ones are given a database name; failures come back as strings with a fixed prefix instead of
 * exceptions.
 */
using System;
using IdeaBlade.Persistence;
using Npgsql;
using Xunit;

namespace Model.Tests
{
  /// <summary>The schema-upgrade helpers, with scripts written for PostgreSQL.</summary>
  public class DbUpgradeTests
  {
    readonly PersistenceManager pm = new PersistenceManager();

    /// <summary>
    /// Runs one query on a new connection and returns its first value; database replaces the one
    /// named in MODEL_DB, and null keeps it.
    /// </summary>
    static object Scalar(string database, string sql)
    {
      var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("MODEL_DB"));
      if (database != null) builder.Database = database;
      using (var conn = new NpgsqlConnection(builder.ConnectionString))
      {
        conn.Open();
        return new NpgsqlCommand(sql, conn).ExecuteScalar();
      }
    }

    [Fact]
    public void UpdateSchemaRunsTheScriptWithoutItsGoSeparators()
    {
      // The GO lines are stripped, since PostgreSQL does not accept them; the table and its row
      // both exist afterwards.
      Assert.Equal("Success", DB_Upgrade.UpdateSchema(null, pm, "CREATE TABLE upgrade_a (id int);\nGO\r\nINSERT INTO upgrade_a VALUES (7);"));
      Assert.Equal(7, Scalar(null, "SELECT id FROM upgrade_a"));
      // Creating the same table again fails, and the error comes back as text starting with Update
      // DB Error.
      Assert.StartsWith("Update DB Error: ", (string)DB_Upgrade.UpdateSchema(null, pm, "CREATE TABLE upgrade_a (id int)"));
    }

    [Fact]
    public void AddStoredProcCreatesARoutine()
    {
      Assert.Equal("Success", DB_Upgrade.AddStoredProc(null, pm, "CREATE FUNCTION upgrade_twice(x int) RETURNS int AS 'SELECT x * 2' LANGUAGE sql"));
      Assert.Equal(42, Scalar(null, "SELECT upgrade_twice(21)"));
    }

    [Fact]
    public void TryCreateIndexReturnsTheScalar()
    {
      // The scalar comes back as text, and a failing query returns the error prefix instead.
      Assert.Equal("42", DB_Upgrade.TryCreateIndex(null, pm, "SELECT 6 * 7"));
      Assert.StartsWith("Update DB Error: ", DB_Upgrade.TryCreateIndex(null, pm, "SELECT * FROM no_such_table"));
    }

    [Fact]
    public void GetCountFromTableCountsRows()
    {
      Scalar(null, "CREATE TABLE upgrade_count (id int); INSERT INTO upgrade_count VALUES (1), (2), (3)");
      Assert.Equal("3", DB_Upgrade.GetCountFromTable(null, pm, "upgrade_count"));
      // GetCountFromTable uses its own prefix, DB Table Count Error.
      Assert.StartsWith("DB Table Count Error: ", (string)DB_Upgrade.GetCountFromTable(null, pm, "no_such_table"));
    }

    [Fact]
    public void LocalHelpersRunOnTheNamedDatabase()
    {
      // The local helpers run against model_local; with an unknown database all three return the
      // DB Error prefix.
      Assert.Equal("Success", DB_Upgrade.UpdateSchemaLocally("CREATE TABLE local_a (id int);\nGO\r\nINSERT INTO local_a VALUES (5);", "model_local"));
      Assert.Equal("Success", DB_Upgrade.AddLocalStoredProc("CREATE FUNCTION local_inc(x int) RETURNS int AS 'SELECT x + 1' LANGUAGE sql", "model_local"));
      Assert.Equal("6", DB_Upgrade.TryCreateIndex("SELECT local_inc(id) FROM local_a", "model_local"));
      Assert.Equal(5, Scalar("model_local", "SELECT id FROM local_a"));
      Assert.StartsWith("DB Error: ", DB_Upgrade.UpdateSchemaLocally("SELECT 1", "no_such_database"));
      Assert.StartsWith("DB Error: ", (string)DB_Upgrade.AddLocalStoredProc("SELECT 1", "no_such_database"));
      Assert.StartsWith("DB Error: ", DB_Upgrade.TryCreateIndex("SELECT 1", "no_such_database"));
    }
  }
}
