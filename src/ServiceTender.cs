/*
 * Defines the ServiceTender entity and its typed table over dbo.ServiceTender, with a read-only
 * long Id, a nullable ServiceId and a nullable decimal Amount. Rows are created only through
 * NewRowFromBuilder as ServiceTender instances. Property access follows the interceptor-first
 * pattern: the Impl method touches the column only when the interceptor declines the call. Each
 * DataColumn is looked up once by name and cached on the table.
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
  public sealed class ServiceTender : ServiceTenderDataRow
  {
    private ServiceTender() : this(null) { }
    public ServiceTender(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class ServiceTenderDataRow : Entity, IRdbEntity
  {
    protected ServiceTenderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public ServiceTenderDataTable TypedTable { get { return (ServiceTenderDataTable)Table; } }
    public static Type GetTableType() { return typeof(ServiceTenderDataTable); }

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
    /// <summary>
    /// Asks GetColumnValue for typeof(long) but casts the result to long?, so an empty column comes
    /// back as null.
    /// </summary>
    private long? GetServiceIdImpl() { return (long?)GetColumnValue(TypedTable.ServiceIdColumn, typeof(long), true); }
    private void SetServiceIdImpl(long? value) { SetColumnValue(TypedTable.ServiceIdColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? Amount {
      get { decimal? v; if (GetInterceptor<decimal?>("Amount", GetAmountImpl, out v)) return v; return GetAmountImpl(); }
      set { if (!SetInterceptor<decimal?>("Amount", value, SetAmountImpl)) SetAmountImpl(value); }
    }
    /// <summary>
    /// Reads with typeof(decimal) and true, so an empty Amount is returned as null instead of 0.
    /// </summary>
    private decimal? GetAmountImpl() { return (decimal?)GetColumnValue(TypedTable.AmountColumn, typeof(decimal), true); }
    private void SetAmountImpl(decimal? value) { SetColumnValue(TypedTable.AmountColumn, value); }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceTender), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class ServiceTenderDataTable : EntityTable, IRdbTable
  {
    public ServiceTenderDataTable() { }
    protected ServiceTenderDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new ServiceTender(pRowBuilder); }
    protected override Type GetRowType() { return typeof(ServiceTender); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mIdColumn;
    public DataColumn IdColumn { get { return mIdColumn ?? (mIdColumn = GetColumn("Id", true)); } }
    private DataColumn mServiceIdColumn;
    public DataColumn ServiceIdColumn { get { return mServiceIdColumn ?? (mServiceIdColumn = GetColumn("ServiceId", true)); } }
    private DataColumn mAmountColumn;
    public DataColumn AmountColumn { get { return mAmountColumn ?? (mAmountColumn = GetColumn("Amount", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "ServiceTender";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Clear runs before the three Add calls so that only Id, ServiceId and Amount stay mapped,
      // each to a column with the same name.
      columnMappings.Clear();
      columnMappings.Add("Id", "Id");
      columnMappings.Add("ServiceId", "ServiceId");
      columnMappings.Add("Amount", "Amount");
      return mapping;
    }
  }
}
