/*
 * Defines the EstimateHeader entity as a sealed EstimateHeader over the abstract
 * EstimateHeaderDataRow, plus EstimateHeaderDataTable, which creates those rows and maps them to
 * dbo.EstimateHeader. Reads go through the interceptor hooks and then through TypedTable to a
 * lazily cached DataColumn. Id is the read-only key, and EstimateNum_Wkst is the one writable
 * column.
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
  public sealed class EstimateHeader : EstimateHeaderDataRow
  {
    /// <summary>
    /// Chains to the builder constructor with a null DataRowBuilder.
    /// </summary>
    private EstimateHeader() : this(null) { }
    public EstimateHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class EstimateHeaderDataRow : Entity, IRdbEntity
  {
    protected EstimateHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    /// <summary>
    /// The cast throws InvalidCastException if the row belongs to any table type other than
    /// EstimateHeaderDataTable.
    /// </summary>
    [BindingBrowsable(false)]
    public EstimateHeaderDataTable TypedTable { get { return (EstimateHeaderDataTable)Table; } }
    public static Type GetTableType() { return typeof(EstimateHeaderDataTable); }

    [DBDataType(typeof(long))]
    public long Id {
      // Only a true result from GetInterceptor replaces the column value; false falls back to
      // GetIdImpl.
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    /// <summary>
    /// The key is read with the false flag and unboxed to long; ReceiptHeader and ServiceHeader
    /// reference this Id through their EstimateHeaderId columns.
    /// </summary>
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    [DBDataType(typeof(string))]
    public string EstimateNum_Wkst {
      get { string v; if (GetInterceptor<string>("EstimateNum_Wkst", GetEstimateNum_WkstImpl, out v)) return v; return GetEstimateNum_WkstImpl(); }
      // A false result from SetInterceptor means nothing handled the write, so the value goes to
      // EstimateNum_WkstColumn directly.
      set { if (!SetInterceptor<string>("EstimateNum_Wkst", value, SetEstimateNum_WkstImpl)) SetEstimateNum_WkstImpl(value); }
    }
    private string GetEstimateNum_WkstImpl() { return (string)GetColumnValue(TypedTable.EstimateNum_WkstColumn, typeof(string), true); }
    private void SetEstimateNum_WkstImpl(string value) { SetColumnValue(TypedTable.EstimateNum_WkstColumn, value); }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EstimateHeader), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class EstimateHeaderDataTable : EntityTable, IRdbTable
  {
    public EstimateHeaderDataTable() { }
    protected EstimateHeaderDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new EstimateHeader(pRowBuilder); }
    protected override Type GetRowType() { return typeof(EstimateHeader); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mIdColumn;
    public DataColumn IdColumn { get { return mIdColumn ?? (mIdColumn = GetColumn("Id", true)); } }
    private DataColumn mEstimateNum_WkstColumn;
    /// <summary>
    /// Looked up by name on first access and kept in the field afterwards.
    /// </summary>
    public DataColumn EstimateNum_WkstColumn { get { return mEstimateNum_WkstColumn ?? (mEstimateNum_WkstColumn = GetColumn("EstimateNum_Wkst", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "EstimateHeader";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Clearing first leaves exactly the Id and EstimateNum_Wkst mappings, each to the source
      // column of the same name.
      columnMappings.Clear();
      columnMappings.Add("Id", "Id");
      columnMappings.Add("EstimateNum_Wkst", "EstimateNum_Wkst");
      return mapping;
    }
  }
}
