// Stand-in for the ORM's IdeaBlade.Persistence.Rdb part: table mappings and queries.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;

namespace IdeaBlade.Persistence.Rdb
{
  public interface IRdbTable
  {
    string DataSourceKeyName { get; }
  }

  public interface IRdbEntity { }

  /// <summary>Where a table's rows live in the database and how its source columns map to its columns.</summary>
  public class RdbTableMappingInfo : TableMappingInfo
  {
    public RdbTableMappingInfo(EntityTable table) { TableMapping = new DataTableMapping("Table", table.TableName); }

    public string SourceOwnerName { get; set; }
    public string SourceTableName { get; set; }
    public string ConcurrencyColumnName { get; set; }
    public string SourceColumnNames { get; set; }
    public DataTableMapping TableMapping { get; }

    internal string QualifiedName { get { return "\"" + SourceOwnerName + "\".\"" + SourceTableName + "\""; } }

    /// <summary>The column that a source column fills, or null when the mapping leaves it out.</summary>
    internal string DataSetColumn(string sourceColumn)
    {
      if (TableMapping.ColumnMappings.Count == 0) return sourceColumn;
      foreach (DataColumnMapping map in TableMapping.ColumnMappings)
        if (map.SourceColumn == sourceColumn) return map.DataSetColumn;
      return null;
    }

    internal string SourceColumn(string dataSetColumn)
    {
      foreach (DataColumnMapping map in TableMapping.ColumnMappings)
        if (map.DataSetColumn == dataSetColumn) return map.SourceColumn;
      return dataSetColumn;
    }
  }

  /// <summary>A query for one entity type: equality clauses joined by AND, and an order.</summary>
  public class RdbQuery
  {
    internal readonly List<KeyValuePair<string, object>> Clauses = new List<KeyValuePair<string, object>>();
    internal readonly List<KeyValuePair<string, bool>> OrderBy = new List<KeyValuePair<string, bool>>();

    public RdbQuery(Type entityType) { EntityType = entityType; }

    public Type EntityType { get; }

    public void AddClause(EntityColumn column, EntityQueryOp op, object value) { AddClause(column.ColumnName, value); }

    internal void AddClause(string columnName, object value) { Clauses.Add(new KeyValuePair<string, object>(columnName, value)); }

    public void AddOrderBy(EntityColumn column, ListSortDirection direction)
    {
      OrderBy.Add(new KeyValuePair<string, bool>(column.ColumnName, direction == ListSortDirection.Descending));
    }
  }

  /// <summary>A query read a page at a time, in key order.</summary>
  public class PagedRdbQuery
  {
    public PagedRdbQuery(RdbQuery query) { Query = query; }

    public RdbQuery Query { get; }
    public int PageSize { get; set; } = 100;
    public bool PagesShouldOverlap { get; set; }
    public bool IsLastPage { get; internal set; }
    internal int PageIndex { get; private set; }

    public void NextPage() { PageIndex++; }
  }
}
