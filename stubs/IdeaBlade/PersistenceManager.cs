// Stand-in for the ORM's persistence manager: a cache of entity tables over PostgreSQL (MODEL_DB).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Rdb;
using Npgsql;
using NpgsqlTypes;

namespace IdeaBlade.Persistence
{
  public class PersistenceManager
  {
    private readonly Dictionary<Type, EntityTable> mTables = new Dictionary<Type, EntityTable>();
    private IIdGenerator mIdGenerator;

    public static QueryStrategy DefaultQueryStrategy { get { return QueryStrategy.Normal; } }

    /// <summary>The key of the named data source: its connection string is the MODEL_DB setting.</summary>
    public IdeaBlade.Util.IDataSourceKey GetDataSourceKey(Type entityType)
    {
      var table = (EntityTable)Activator.CreateInstance(TableType(entityType));
      return new RdbKey(table.DataSourceKeyName, Environment.GetEnvironmentVariable("MODEL_DB"));
    }

    internal NpgsqlConnection OpenConnection(EntityTable table)
    {
      var connection = new NpgsqlConnection(((RdbKey)GetDataSourceKey(table.EntityType)).ConnectionString);
      connection.Open();
      return connection;
    }

    private static Type TableType(Type entityType)
    {
      var method = entityType.GetMethod("GetTableType", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
      return (Type)method.Invoke(null, null);
    }

    internal EntityTable GetTable(Type entityType)
    {
      EntityTable table;
      if (!mTables.TryGetValue(entityType, out table))
      {
        table = (EntityTable)Activator.CreateInstance(TableType(entityType));
        table.Initialize(this);
        mTables.Add(entityType, table);
      }
      return table;
    }

    /// <summary>A new, detached row of the entity type's table.</summary>
    public Entity CreateEntity(Type entityType) { return (Entity)GetTable(entityType).NewRow(); }

    /// <summary>Stores a temp id from the id generator in the column.</summary>
    public void GenerateId(Entity entity, EntityColumn column)
    {
      entity[column.ColumnName] = IdGenerator(entity.GetType()).GetNextTempId(column);
    }

    private IIdGenerator IdGenerator(Type entityType)
    {
      if (mIdGenerator != null) return mIdGenerator;
      var key = GetDataSourceKey(entityType);
      foreach (Type type in entityType.Assembly.GetTypes())
      {
        if (!typeof(IIdGenerator).IsAssignableFrom(type) || type.IsAbstract || type.IsInterface) continue;
        var generator = (IIdGenerator)Activator.CreateInstance(type);
        if (generator.IsApplicable(key)) return mIdGenerator = generator;
      }
      throw new InvalidOperationException("No id generator in " + entityType.Assembly.GetName().Name);
    }

    private static IEnumerable<EntityRelation> Relations(Type entityType)
    {
      return entityType.Assembly.GetTypes().SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static))
        .Where(f => f.FieldType == typeof(EntityRelation)).Select(f => (EntityRelation)f.GetValue(null));
    }

    internal T GetNullEntity<T>() where T : Entity
    {
      var table = GetTable(typeof(T));
      if (table.NullEntity == null)
      {
        table.NullEntity = (Entity)table.NewRow();
        table.NullEntity.IsNullEntity = true;
      }
      return (T)table.NullEntity;
    }

    public T GetEntity<T>(RdbQuery query, QueryStrategy strategy) where T : Entity
    {
      return GetEntities<T>(query, strategy).FirstOrDefault() ?? GetNullEntity<T>();
    }

    /// <summary>Runs the query, merges the rows into the cache and answers from the cache in the query's order.</summary>
    public EntityList<T> GetEntities<T>(RdbQuery query, QueryStrategy strategy) where T : Entity
    {
      Fetch(query, "");
      var list = new EntityList<T>();
      list.AddRange(FindInCache<T>(query));
      return list;
    }

    /// <summary>One page of the query's rows from the database, in key order.</summary>
    public EntityList<T> GetEntities<T>(PagedRdbQuery query, QueryStrategy strategy) where T : Entity
    {
      var table = GetTable(typeof(T));
      string order = string.Join(", ", table.PrimaryKey.Select(c => Quote(table.Mapping.SourceColumn(c.ColumnName))));
      var list = new EntityList<T>();
      list.AddRange(Fetch(query.Query, " ORDER BY " + order + " LIMIT " + query.PageSize + " OFFSET " + query.PageIndex * query.PageSize).Cast<T>());
      query.IsLastPage = list.Count < query.PageSize;
      return list;
    }

    internal IEnumerable<T> FindInCache<T>(RdbQuery query) where T : Entity
    {
      var table = GetTable(typeof(T));
      var rows = table.Rows.Cast<T>().Where(r => r.RowState != DataRowState.Deleted && query.Clauses.All(c => SameValue(r[c.Key], c.Value)));
      IOrderedEnumerable<T> ordered = null;
      foreach (var order in query.OrderBy)
      {
        Func<T, object> keyOf = r => r[order.Key];
        ordered = ordered == null
          ? (order.Value ? rows.OrderByDescending(keyOf, NullsFirst) : rows.OrderBy(keyOf, NullsFirst))
          : (order.Value ? ordered.ThenByDescending(keyOf, NullsFirst) : ordered.ThenBy(keyOf, NullsFirst));
      }
      return (ordered ?? rows).ToList();
    }

    private static readonly Comparer<object> NullsFirst = Comparer<object>.Create((a, b) =>
      a == DBNull.Value ? (b == DBNull.Value ? 0 : -1) : b == DBNull.Value ? 1 : Comparer<object>.Default.Compare(a, b));

    /// <summary>Compares as SQL Server does: trailing blanks of strings do not count.</summary>
    private static bool SameValue(object stored, object wanted)
    {
      if (wanted == null || wanted == DBNull.Value) return stored == DBNull.Value;
      if (stored == DBNull.Value) return false;
      if (stored is string s && wanted is string w) return s.TrimEnd() == w.TrimEnd();
      if (stored.GetType() != wanted.GetType() && stored is IConvertible && wanted is IConvertible)
        return Convert.ToDecimal(stored) == Convert.ToDecimal(wanted);
      return stored.Equals(wanted);
    }

    private static string Quote(string name) { return "\"" + name + "\""; }

    private static NpgsqlParameter Parameter(NpgsqlCommand command, object value)
    {
      var parameter = command.Parameters.AddWithValue("p" + command.Parameters.Count, value ?? DBNull.Value);
      // A string is sent untyped, so the server compares it as the column's own type (char columns pad).
      if (value is string) parameter.NpgsqlDbType = NpgsqlDbType.Unknown;
      return parameter;
    }

    /// <summary>Selects the query's rows and merges them into the cache; rows with pending changes are kept.</summary>
    private List<Entity> Fetch(RdbQuery query, string tail)
    {
      var table = GetTable(query.EntityType);
      var found = new List<Entity>();
      using (var connection = OpenConnection(table))
      using (var command = connection.CreateCommand())
      {
        var where = query.Clauses.Select(c => c.Value == null || c.Value == DBNull.Value
          ? Quote(table.Mapping.SourceColumn(c.Key)) + " IS NULL"
          : Quote(table.Mapping.SourceColumn(c.Key)) + " = @" + Parameter(command, c.Value).ParameterName).ToList();
        command.CommandText = "SELECT * FROM " + table.Mapping.QualifiedName + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "") + tail;
        using (var reader = command.ExecuteReader())
        {
          while (reader.Read()) found.Add(Merge(table, reader));
        }
      }
      return found;
    }

    private static Entity Merge(EntityTable table, NpgsqlDataReader reader)
    {
      var values = new Dictionary<DataColumn, object>();
      for (int i = 0; i < reader.FieldCount; i++)
      {
        string name = table.Mapping.DataSetColumn(reader.GetName(i));
        if (name != null) values[table.Columns[name]] = reader.GetValue(i);
      }
      var row = table.PrimaryKey.Length > 0 ? (Entity)table.Rows.Find(table.PrimaryKey.Select(c => values[c]).ToArray()) : null;
      if (row != null && row.RowState != DataRowState.Unchanged) return row;
      if (row == null) row = (Entity)table.NewRow();
      foreach (var value in values) row[value.Key] = value.Value;
      if (row.RowState == DataRowState.Detached) table.Rows.Add(row);
      row.AcceptChanges();
      return row;
    }

    /// <summary>Resolves temp ids to real ones, then writes added, modified and deleted rows.</summary>
    public void SaveChanges()
    {
      if (mIdGenerator != null && mIdGenerator.TempIds.Count > 0)
      {
        var tempIds = new UniqueIdCollection();
        tempIds.AddRange(mIdGenerator.TempIds);
        var key = GetDataSourceKey(tempIds[0].Column.EntityType);
        foreach (var pair in mIdGenerator.GetRealIdMap(tempIds, key)) ApplyRealId(pair.Key, pair.Value);
        mIdGenerator.Reset();
      }
      var tables = mTables.Values.Where(t => t.GetChanges() != null).ToList();
      if (tables.Count == 0) return;
      using (var connection = OpenConnection(tables[0]))
      using (var transaction = connection.BeginTransaction())
      {
        foreach (var table in tables)
          foreach (Entity row in table.Rows.Cast<Entity>().Where(r => r.RowState != DataRowState.Unchanged).ToList())
            Write(connection, table, row);
        transaction.Commit();
      }
      foreach (var table in tables) table.AcceptChanges();
    }

    private void ApplyRealId(UniqueId tempId, object realId)
    {
      Type entityType = tempId.Column.EntityType;
      ReplaceValue(GetTable(entityType), tempId.Column.ColumnName, tempId.Value, realId);
      foreach (var relation in Relations(entityType).Where(r => r.ParentType == entityType && r.ParentColumn == tempId.Column.ColumnName))
      {
        EntityTable child;
        if (mTables.TryGetValue(relation.ChildType, out child)) ReplaceValue(child, relation.ChildColumn, tempId.Value, realId);
      }
    }

    private static void ReplaceValue(EntityTable table, string column, object oldValue, object newValue)
    {
      foreach (DataRow row in table.Rows)
        if (row.RowState != DataRowState.Deleted && SameValue(row[column], oldValue)) row[column] = newValue;
    }

    private static void Write(NpgsqlConnection connection, EntityTable table, Entity row)
    {
      var mapping = table.Mapping;
      using (var command = connection.CreateCommand())
      {
        string where = string.Join(" AND ", table.PrimaryKey.Select(c => Quote(mapping.SourceColumn(c.ColumnName)) + " = @"
          + Parameter(command, row[c, row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current]).ParameterName));
        if (row.RowState == DataRowState.Deleted)
        {
          command.CommandText = "DELETE FROM " + mapping.QualifiedName + " WHERE " + where;
          command.ExecuteNonQuery();
          return;
        }
        bool insert = row.RowState == DataRowState.Added;
        var map = insert ? mapping.ColumnInsertMap : mapping.ColumnUpdateMap;
        var columns = new List<string>();
        var values = new List<string>();
        foreach (DataColumn column in table.Columns)
        {
          if (!insert && table.PrimaryKey.Contains(column)) continue;
          string expression;
          columns.Add(Quote(mapping.SourceColumn(column.ColumnName)));
          values.Add(map.TryGetValue(column.ColumnName, out expression) ? expression : "@" + Parameter(command, row[column]).ParameterName);
        }
        command.CommandText = insert
          ? "INSERT INTO " + mapping.QualifiedName + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ") RETURNING *"
          : "UPDATE " + mapping.QualifiedName + " SET " + string.Join(", ", columns.Select((c, i) => c + " = " + values[i])) + " WHERE " + where + " RETURNING *";
        using (var reader = command.ExecuteReader())
        {
          if (!reader.Read()) throw new DBConcurrencyException("No row in " + mapping.SourceTableName + " matches the saved entity");
          for (int i = 0; i < reader.FieldCount; i++)
          {
            string name = mapping.DataSetColumn(reader.GetName(i));
            if (name != null) row[name] = reader.GetValue(i);
          }
        }
      }
    }
  }
}
