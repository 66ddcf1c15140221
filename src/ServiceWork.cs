/*
 * Defines the ServiceWork entity and its typed table over dbo.ServiceWork, with Id, a nullable
 * ServiceId, two required decimal amounts and a nullable IsCompleted flag. The table's
 * NewRowFromBuilder makes every row a ServiceWork, which lets TypedTable cast back safely for
 * columns it owns. Every getter and setter first offers the call to an interceptor keyed by
 * property name and falls back to the Impl method only when the interceptor does not handle it.
 * Column objects are looked up on first use and kept in private fields.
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
  public sealed class ServiceWork : ServiceWorkDataRow
  {
    private ServiceWork() : this(null) { }
    public ServiceWork(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class ServiceWorkDataRow : Entity, IRdbEntity
  {
    protected ServiceWorkDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public ServiceWorkDataTable TypedTable { get { return (ServiceWorkDataTable)Table; } }
    public static Type GetTableType() { return typeof(ServiceWorkDataTable); }

    [DBDataType(typeof(long))]
    public long Id {
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    [DBDataType(typeof(long))]
    public long? ServiceId {
      get { long? v; if (GetInterceptor<long?>("ServiceId", GetServiceIdImpl, out v)) return v; return GetServiceIdImpl(); }
      set { if (!SetInterceptor<long?>("ServiceId", value, SetServiceIdImpl)) SetServiceIdImpl(value); }
    }
    private long? GetServiceIdImpl() { return (long?)GetColumnValue(TypedTable.ServiceIdColumn, typeof(long), true); }
    private void SetServiceIdImpl(long? value) { SetColumnValue(TypedTable.ServiceIdColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal DiscAmount {
      get { decimal v; if (GetInterceptor<decimal>("DiscAmount", GetDiscAmountImpl, out v)) return v; return GetDiscAmountImpl(); }
      // The setter takes a non-nullable decimal, so through this property a DiscAmount can be
      // changed but never set to null.
      set { if (!SetInterceptor<decimal>("DiscAmount", value, SetDiscAmountImpl)) SetDiscAmountImpl(value); }
    }
    private decimal GetDiscAmountImpl() { return (decimal)GetColumnValue(TypedTable.DiscAmountColumn, typeof(decimal), false); }
    private void SetDiscAmountImpl(decimal value) { SetColumnValue(TypedTable.DiscAmountColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal LaborCostExt {
      get { decimal v; if (GetInterceptor<decimal>("LaborCostExt", GetLaborCostExtImpl, out v)) return v; return GetLaborCostExtImpl(); }
      set { if (!SetInterceptor<decimal>("LaborCostExt", value, SetLaborCostExtImpl)) SetLaborCostExtImpl(value); }
    }
    private decimal GetLaborCostExtImpl() { return (decimal)GetColumnValue(TypedTable.LaborCostExtColumn, typeof(decimal), false); }
    private void SetLaborCostExtImpl(decimal value) { SetColumnValue(TypedTable.LaborCostExtColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsCompleted {
      get { bool? v; if (GetInterceptor<bool?>("IsCompleted", GetIsCompletedImpl, out v)) return v; return GetIsCompletedImpl(); }
      set { if (!SetInterceptor<bool?>("IsCompleted", value, SetIsCompletedImpl)) SetIsCompletedImpl(value); }
    }
    private bool? GetIsCompletedImpl() { return (bool?)GetColumnValue(TypedTable.IsCompletedColumn, typeof(bool), true); }
    private void SetIsCompletedImpl(bool? value) { SetColumnValue(TypedTable.IsCompletedColumn, value); }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceWork), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class ServiceWorkDataTable : EntityTable, IRdbTable
  {
    public ServiceWorkDataTable() { }
    protected ServiceWorkDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// Builds ServiceWork rows for this table; GetRowType below reports the same type, so the two
    /// overrides have to change together.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new ServiceWork(pRowBuilder); }
    protected override Type GetRowType() { return typeof(ServiceWork); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mIdColumn;
    public DataColumn IdColumn { get { return mIdColumn ?? (mIdColumn = GetColumn("Id", true)); } }
    private DataColumn mServiceIdColumn;
    public DataColumn ServiceIdColumn { get { return mServiceIdColumn ?? (mServiceIdColumn = GetColumn("ServiceId", true)); } }
    private DataColumn mDiscAmountColumn;
    public DataColumn DiscAmountColumn { get { return mDiscAmountColumn ?? (mDiscAmountColumn = GetColumn("DiscAmount", true)); } }
    private DataColumn mLaborCostExtColumn;
    public DataColumn LaborCostExtColumn { get { return mLaborCostExtColumn ?? (mLaborCostExtColumn = GetColumn("LaborCostExt", true)); } }
    private DataColumn mIsCompletedColumn;
    /// <summary>
    /// Cached like the other columns; the first access calls GetColumn, and every later access
    /// returns mIsCompletedColumn.
    /// </summary>
    public DataColumn IsCompletedColumn { get { return mIsCompletedColumn ?? (mIsCompletedColumn = GetColumn("IsCompleted", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "ServiceWork";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Resets the mappings and then maps each of the five columns to a source column of the same
      // name in dbo.ServiceWork.
      columnMappings.Clear();
      columnMappings.Add("Id", "Id");
      columnMappings.Add("ServiceId", "ServiceId");
      columnMappings.Add("DiscAmount", "DiscAmount");
      columnMappings.Add("LaborCostExt", "LaborCostExt");
      columnMappings.Add("IsCompleted", "IsCompleted");
      return mapping;
    }
  }
}
