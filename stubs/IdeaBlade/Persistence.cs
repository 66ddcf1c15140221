// Stand-in for the ORM's IdeaBlade.Persistence part: entities, tables, ids and the persistence manager.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Runtime.Serialization;
using IdeaBlade.Persistence.Rdb;

namespace IdeaBlade.Persistence
{
  [AttributeUsage(AttributeTargets.Method)]
  public class AllowRpcAttribute : Attribute { }

  [AttributeUsage(AttributeTargets.Property)]
  public class MaxTextLengthAttribute : Attribute
  {
    public MaxTextLengthAttribute(int length) { Length = length; }
    public int Length { get; }
  }

  [AttributeUsage(AttributeTargets.Property)]
  public class DBDataTypeAttribute : Attribute
  {
    public DBDataTypeAttribute(Type dataType) { DataType = dataType; }
    public Type DataType { get; }
  }

  [AttributeUsage(AttributeTargets.Property)]
  public class RelationPropertyAttribute : Attribute
  {
    public RelationPropertyAttribute(string relationName, QueryDirection direction) { RelationName = relationName; Direction = direction; }
    public string RelationName { get; }
    public QueryDirection Direction { get; }
  }

  /// <summary>
  /// The stub defines only EQ, and the query it feeds treats each clause as an equality test; the
  /// ORM's EntityQueryOp also offers other operators such as NE, GT and LT.
  /// </summary>
  public enum EntityQueryOp { EQ }
  /// <summary>
  /// Only Normal exists in this stub, and no call here branches on the strategy; the ORM's
  /// QueryStrategy also has values such as CacheOnly and DataSourceOnly that decide whether the
  /// cache or the database is read.
  /// </summary>
  public enum QueryStrategy { Normal }
  public enum DataSourceAccessType { Default, ReadWrite }
  public enum QueryDirection { ToParent, ToChildren }

  public class EntityColumn
  {
    public EntityColumn(Type entityType, string columnName, Type dataType, bool isNullable, bool isKey, bool isNaturalKey, DataSourceAccessType accessType)
    {
      EntityType = entityType;
      ColumnName = columnName;
      DataType = dataType;
      IsNullable = isNullable;
      IsKey = isKey;
    }
    public Type EntityType { get; }
    public string ColumnName { get; }
    public Type DataType { get; }
    public bool IsNullable { get; }
    public bool IsKey { get; }
  }

  /// <summary>A parent-child relation: the child's foreign-key column holds the parent's key.</summary>
  public class EntityRelation
  {
    public EntityRelation(string name, Type parentType, string parentColumn, Type childType, string childColumn)
    {
      Name = name;
      ParentType = parentType;
      ParentColumn = parentColumn;
      ChildType = childType;
      ChildColumn = childColumn;
    }
    public string Name { get; }
    public Type ParentType { get; }
    public string ParentColumn { get; }
    public Type ChildType { get; }
    public string ChildColumn { get; }
  }

  public class UniqueId
  {
    public UniqueId(EntityColumn column, object value) { Column = column; Value = value; }
    public EntityColumn Column { get; }
    public object Value { get; }
    public override bool Equals(object obj) { return obj is UniqueId u && u.Column == Column && Equals(u.Value, Value); }
    public override int GetHashCode() { return HashCode.Combine(Column, Value); }
  }

  public class UniqueIdCollection : List<UniqueId> { }

  public class UniqueIdMap : Dictionary<UniqueId, object> { }

  public interface IIdGenerator
  {
    bool IsApplicable(IdeaBlade.Util.IDataSourceKey pDsKey);
    object GetNextTempId(EntityColumn pColumn);
    UniqueIdCollection TempIds { get; }
    bool IsTempId(UniqueId pUniqueId);
    void Reset();
    UniqueIdMap GetRealIdMap(UniqueIdCollection pTempIds, IdeaBlade.Util.IDataSourceKey pDataSourceKey);
  }

  public class TableMappingInfo
  {
    /// <summary>Column name to the SQL expression written in its place on INSERT.</summary>
    public Dictionary<string, string> ColumnInsertMap { get; } = new Dictionary<string, string>();
    /// <summary>Column name to the SQL expression written in its place on UPDATE.</summary>
    public Dictionary<string, string> ColumnUpdateMap { get; } = new Dictionary<string, string>();
  }

  public class EntityList<T> : List<T> where T : Entity
  {
    public void ReplaceRange(IEnumerable<T> items)
    {
      Clear();
      AddRange(items);
    }
  }

  /// <summary>A table of entities of one type, owned by a persistence manager.</summary>
  public abstract class EntityTable : DataTable
  {
    protected EntityTable() { }
    protected EntityTable(SerializationInfo info, StreamingContext context) : base(info, context) { }

    public abstract string DataSourceKeyName { get; }
    public PersistenceManager PersistenceManager { get; private set; }
    protected internal TableMappingInfo TableMappingInfo { get; private set; }
    internal Entity NullEntity;

    protected internal virtual TableMappingInfo CreateTableMappingInfo() { return new RdbTableMappingInfo(this); }

    protected internal virtual void UpdateTableMappingInfo()
    {
      TableMappingInfo.ColumnInsertMap.Clear();
      TableMappingInfo.ColumnUpdateMap.Clear();
    }

    public virtual void InitColumnProperties() { }

    protected DataColumn GetColumn(string columnName, bool required)
    {
      DataColumn column = Columns[columnName];
      if (column == null && required) throw new ArgumentException("Column " + columnName + " is missing from table " + TableName);
      return column;
    }

    internal RdbTableMappingInfo Mapping { get { return (RdbTableMappingInfo)TableMappingInfo; } }
    internal Type EntityType { get { return GetRowType(); } }

    /// <summary>Creates the columns from the database's own columns through the mapping, then the key.</summary>
    internal void Initialize(PersistenceManager manager)
    {
      PersistenceManager = manager;
      TableMappingInfo = CreateTableMappingInfo();
      TableName = Mapping.SourceTableName;
      using (var connection = manager.OpenConnection(this))
      using (var command = connection.CreateCommand())
      {
        command.CommandText = "SELECT * FROM " + Mapping.QualifiedName + " WHERE false";
        using (var reader = (DbDataReader)command.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
        {
          var dbKey = new List<DataColumn>();
          foreach (var dbColumn in reader.GetColumnSchema())
          {
            string name = Mapping.DataSetColumn(dbColumn.ColumnName);
            if (name == null) continue;
            DataColumn column = Columns.Add(name, dbColumn.DataType);
            if (dbColumn.IsKey == true) dbKey.Add(column);
          }
          var keys = EntityType.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy)
            .Select(f => f.GetValue(null) as EntityColumn).Where(c => c != null && c.IsKey).Select(c => Columns[c.ColumnName]).ToArray();
          PrimaryKey = keys.Length > 0 ? keys : dbKey.ToArray();
        }
      }
      UpdateTableMappingInfo();
      InitColumnProperties();
    }
  }

  /// <summary>A row of an entity table.</summary>
  public abstract class Entity : DataRow, INotifyPropertyChanged
  {
    protected Entity(DataRowBuilder builder) : base(builder) { }

    public event PropertyChangedEventHandler PropertyChanged;

    public PersistenceManager PersistenceManager { get { return ((EntityTable)Table).PersistenceManager; } }

    public bool IsNullEntity { get; internal set; }

    public void AddToManager() { Table.Rows.Add(this); }

    /// <summary>No interceptors are registered: the caller reads the column itself.</summary>
    protected bool GetInterceptor<T>(string propertyName, Func<T> getter, out T value)
    {
      value = default(T);
      return false;
    }

    /// <summary>No interceptors are registered: the caller stores the value itself.</summary>
    protected bool SetInterceptor<T>(string propertyName, T value, Action<T> setter) { return false; }

    protected object GetColumnValue(DataColumn column, Type dataType, bool nullable)
    {
      object value = this[column];
      if (value == DBNull.Value) return nullable || !dataType.IsValueType ? null : Activator.CreateInstance(dataType);
      return value.GetType() == dataType ? value : Convert.ChangeType(value, dataType);
    }

    protected void SetColumnValue(DataColumn column, object value) { this[column] = value ?? DBNull.Value; }

    protected void SetColumnValue(DataColumn column, Entity parent, DataColumn parentColumn) { this[column] = parent[parentColumn]; }

    /// <summary>The parent from the cache by key, else from the database, else the null entity.</summary>
    protected T GetParent<T>(EntityRelation relation, QueryStrategy strategy) where T : Entity
    {
      var manager = PersistenceManager;
      object key = this[relation.ChildColumn];
      if (key == DBNull.Value) return manager.GetNullEntity<T>();
      var query = new RdbQuery(typeof(T));
      query.AddClause(relation.ParentColumn, key);
      return manager.FindInCache<T>(query).FirstOrDefault() ?? manager.GetEntity<T>(query, strategy);
    }

    /// <summary>The child rows whose foreign key holds this entity's key, database rows merged with the cache.</summary>
    protected EntityList<T> GetChildren<T>(EntityRelation relation, QueryStrategy strategy) where T : Entity
    {
      var list = new EntityList<T>();
      object key = this[relation.ParentColumn];
      if (key == DBNull.Value) return list;
      var query = new RdbQuery(typeof(T));
      query.AddClause(relation.ChildColumn, key);
      list.AddRange(PersistenceManager.GetEntities<T>(query, strategy));
      return list;
    }

    protected void OnPropertyChanged(PropertyChangedEventArgs e) { PropertyChanged?.Invoke(this, e); }
  }
}
