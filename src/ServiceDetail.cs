/*
 * Defines the ServiceDetail entity, its abstract row base and its typed table for a
 * dbo.ServiceDetail source table. Rows are created by the table through NewRowFromBuilder. The row
 * base reads and writes columns through TypedTable after offering each access to the interceptor
 * methods. The table resolves and caches each DataColumn lazily. Unlike most amounts in this
 * model, DiscAmount and ExtCost are non-nullable decimals, so they cannot be set to null through
 * these properties.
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
  public sealed class ServiceDetail : ServiceDetailDataRow
  {
    /// <summary>
    /// The private parameterless constructor forwards a null builder to the public constructor, so
    /// there is only one real construction path.
    /// </summary>
    private ServiceDetail() : this(null) { }
    public ServiceDetail(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class ServiceDetailDataRow : Entity, IRdbEntity
  {
    protected ServiceDetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public ServiceDetailDataTable TypedTable { get { return (ServiceDetailDataTable)Table; } }
    public static Type GetTableType() { return typeof(ServiceDetailDataTable); }

    [DBDataType(typeof(long))]
    public long Id {
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    /// <summary>
    /// Passes false and unboxes to long, so this read expects the column never to be null.
    /// </summary>
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    [DBDataType(typeof(long))]
    public long? ServiceId {
      // If GetInterceptor returns true, its value is used. Otherwise the column is read and
      // unboxed into long?, which gives null for a null column.
      get { long? v; if (GetInterceptor<long?>("ServiceId", GetServiceIdImpl, out v)) return v; return GetServiceIdImpl(); }
      set { if (!SetInterceptor<long?>("ServiceId", value, SetServiceIdImpl)) SetServiceIdImpl(value); }
    }
    private long? GetServiceIdImpl() { return (long?)GetColumnValue(TypedTable.ServiceIdColumn, typeof(long), true); }
    private void SetServiceIdImpl(long? value) { SetColumnValue(TypedTable.ServiceIdColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal DiscAmount {
      // Non-nullable: the cast to decimal means a null column value throws instead of reading as
      // 0m.
      get { decimal v; if (GetInterceptor<decimal>("DiscAmount", GetDiscAmountImpl, out v)) return v; return GetDiscAmountImpl(); }
      set { if (!SetInterceptor<decimal>("DiscAmount", value, SetDiscAmountImpl)) SetDiscAmountImpl(value); }
    }
    /// <summary>
    /// Passes false as the last argument, as for Id, matching the non-nullable return type.
    /// </summary>
    private decimal GetDiscAmountImpl() { return (decimal)GetColumnValue(TypedTable.DiscAmountColumn, typeof(decimal), false); }
    private void SetDiscAmountImpl(decimal value) { SetColumnValue(TypedTable.DiscAmountColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal ExtCost {
      get { decimal v; if (GetInterceptor<decimal>("ExtCost", GetExtCostImpl, out v)) return v; return GetExtCostImpl(); }
      // A true result from SetInterceptor skips SetExtCostImpl. Otherwise the value, for example
      // 12.50m, is written directly to ExtCost.
      set { if (!SetInterceptor<decimal>("ExtCost", value, SetExtCostImpl)) SetExtCostImpl(value); }
    }
    private decimal GetExtCostImpl() { return (decimal)GetColumnValue(TypedTable.ExtCostColumn, typeof(decimal), false); }
    private void SetExtCostImpl(decimal value) { SetColumnValue(TypedTable.ExtCostColumn, value); }

    /// <summary>
    /// A static descriptor of Id, bound to the concrete ServiceDetail type.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceDetail), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class ServiceDetailDataTable : EntityTable, IRdbTable
  {
    public ServiceDetailDataTable() { }
    protected ServiceDetailDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// Every row the table creates is a ServiceDetail.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new ServiceDetail(pRowBuilder); }
    protected override Type GetRowType() { return typeof(ServiceDetail); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mIdColumn;
    public DataColumn IdColumn { get { return mIdColumn ?? (mIdColumn = GetColumn("Id", true)); } }
    private DataColumn mServiceIdColumn;
    /// <summary>
    /// Looked up once with GetColumn and kept in the field. Later reads return the same DataColumn
    /// without another lookup, unless the lookup returned null.
    /// </summary>
    public DataColumn ServiceIdColumn { get { return mServiceIdColumn ?? (mServiceIdColumn = GetColumn("ServiceId", true)); } }
    private DataColumn mDiscAmountColumn;
    public DataColumn DiscAmountColumn { get { return mDiscAmountColumn ?? (mDiscAmountColumn = GetColumn("DiscAmount", true)); } }
    private DataColumn mExtCostColumn;
    public DataColumn ExtCostColumn { get { return mExtCostColumn ?? (mExtCostColumn = GetColumn("ExtCost", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "ServiceDetail";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Clearing first means the four pairs below are the table's only column mappings, each to a
      // source column of the same name.
      columnMappings.Clear();
      columnMappings.Add("Id", "Id");
      columnMappings.Add("ServiceId", "ServiceId");
      columnMappings.Add("DiscAmount", "DiscAmount");
      columnMappings.Add("ExtCost", "ExtCost");
      return mapping;
    }
  }
}
