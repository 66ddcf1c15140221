/*
 * Maps the dbo.POHeader table to a typed entity row with three columns. POHeaderDataTable makes
 * POHeader rows and looks up its columns lazily. POHeaderDataRow's properties read and write those
 * columns, but each one asks an interceptor first and touches the column directly only when the
 * interceptor declines. CreateTableMappingInfo binds the table to its source table and maps each
 * column to a source column of the same name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace Model
{
  [Serializable]
  public sealed class POHeader : POHeaderDataRow
  {
    private POHeader() : this(null) { }
    public POHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class POHeaderDataRow : Entity, IRdbEntity
  {
    protected POHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public POHeaderDataTable TypedTable { get { return (POHeaderDataTable)Table; } }
    public static Type GetTableType() { return typeof(POHeaderDataTable); }

    [DBDataType(typeof(long))]
    public long Id {
      // GetInterceptor gets the first say. When it returns true, its out value is returned and
      // GetIdImpl never runs. When it returns false, v is thrown away and the column is read. Id
      // has no setter on this class.
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    [DBDataType(typeof(long))]
    public long? SOId {
      get { long? v; if (GetInterceptor<long?>("SOId", GetSOIdImpl, out v)) return v; return GetSOIdImpl(); }
      // A true return from SetInterceptor counts as handled, so SetSOIdImpl is skipped. Only a
      // false return writes value to the column, and that includes null.
      set { if (!SetInterceptor<long?>("SOId", value, SetSOIdImpl)) SetSOIdImpl(value); }
    }
    private long? GetSOIdImpl() { return (long?)GetColumnValue(TypedTable.SOIdColumn, typeof(long), true); }
    private void SetSOIdImpl(long? value) { SetColumnValue(TypedTable.SOIdColumn, value); }

    [DBDataType(typeof(string))]
    public string Status {
      get { string v; if (GetInterceptor<string>("Status", GetStatusImpl, out v)) return v; return GetStatusImpl(); }
      set { if (!SetInterceptor<string>("Status", value, SetStatusImpl)) SetStatusImpl(value); }
    }
    private string GetStatusImpl() { return (string)GetColumnValue(TypedTable.StatusColumn, typeof(string), true); }
    private void SetStatusImpl(string value) { SetColumnValue(TypedTable.StatusColumn, value); }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(POHeader), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class POHeaderDataTable : EntityTable, IRdbTable
  {
    public POHeaderDataTable() { }
    protected POHeaderDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new POHeader(pRowBuilder); }
    protected override Type GetRowType() { return typeof(POHeader); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mIdColumn;
    /// <summary>
    /// The column is looked up on first access and then cached. If GetColumn returns null, the ??
    /// runs the lookup again on every call.
    /// </summary>
    public DataColumn IdColumn { get { return mIdColumn ?? (mIdColumn = GetColumn("Id", true)); } }
    private DataColumn mSOIdColumn;
    public DataColumn SOIdColumn { get { return mSOIdColumn ?? (mSOIdColumn = GetColumn("SOId", true)); } }
    private DataColumn mStatusColumn;
    public DataColumn StatusColumn { get { return mStatusColumn ?? (mStatusColumn = GetColumn("Status", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "POHeader";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // The list is cleared first so that the mapping ends up holding exactly these three
      // same-named pairs.
      columnMappings.Clear();
      columnMappings.Add("Id", "Id");
      columnMappings.Add("SOId", "SOId");
      columnMappings.Add("Status", "Status");
      return mapping;
    }
  }
}
