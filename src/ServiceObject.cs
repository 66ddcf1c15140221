/*
 * Defines the ServiceObject entity and the typed table behind it, mapping the dbo.ServiceObject
 * table's Id and five ItemDescriptor string columns. The table creates rows through
 * NewRowFromBuilder, which always yields a ServiceObject, so every row's Table can be cast back to
 * ServiceObjectDataTable. Each property reads or writes its DataColumn through that typed table.
 * Every getter and setter first offers the call to an interceptor, and the column is touched
 * directly only when the interceptor does not handle it. Id has no setter, so callers can only
 * read it.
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
  /// <summary>
  /// Concrete sealed row type that the table instantiates; all columns and behaviour come from
  /// ServiceObjectDataRow.
  /// </summary>
  [Serializable]
  public sealed class ServiceObject : ServiceObjectDataRow
  {
    /// <summary>
    /// Passes a null builder down to the base constructor; public construction goes through the
    /// builder overload below.
    /// </summary>
    private ServiceObject() : this(null) { }
    public ServiceObject(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class ServiceObjectDataRow : Entity, IRdbEntity
  {
    protected ServiceObjectDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    /// <summary>
    /// Casts the inherited Table, so a row attached to a table of any other type throws
    /// InvalidCastException here and in every property that uses it.
    /// </summary>
    [BindingBrowsable(false)]
    public ServiceObjectDataTable TypedTable { get { return (ServiceObjectDataTable)Table; } }
    public static Type GetTableType() { return typeof(ServiceObjectDataTable); }

    [DBDataType(typeof(long))]
    public long Id {
      // GetInterceptor receives the property name and the raw reader; when it returns true its out
      // value is returned and GetIdImpl is not called again, otherwise the column is read
      // directly.
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    /// <summary>
    /// Passes false as the third argument, as the non-nullable properties do, while nullable
    /// properties pass true.
    /// </summary>
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    [DBDataType(typeof(string))]
    public string ItemDescriptor1 {
      get { string v; if (GetInterceptor<string>("ItemDescriptor1", GetItemDescriptor1Impl, out v)) return v; return GetItemDescriptor1Impl(); }
      // A true result from SetInterceptor means the write was handled, so SetItemDescriptor1Impl
      // runs only when it returns false. The same pattern is repeated for descriptors 2 to 5.
      set { if (!SetInterceptor<string>("ItemDescriptor1", value, SetItemDescriptor1Impl)) SetItemDescriptor1Impl(value); }
    }
    /// <summary>
    /// The value is a string, so it is read with true like the other nullable columns, and the cast
    /// allows a null result.
    /// </summary>
    private string GetItemDescriptor1Impl() { return (string)GetColumnValue(TypedTable.ItemDescriptor1Column, typeof(string), true); }
    private void SetItemDescriptor1Impl(string value) { SetColumnValue(TypedTable.ItemDescriptor1Column, value); }

    [DBDataType(typeof(string))]
    public string ItemDescriptor2 {
      get { string v; if (GetInterceptor<string>("ItemDescriptor2", GetItemDescriptor2Impl, out v)) return v; return GetItemDescriptor2Impl(); }
      set { if (!SetInterceptor<string>("ItemDescriptor2", value, SetItemDescriptor2Impl)) SetItemDescriptor2Impl(value); }
    }
    private string GetItemDescriptor2Impl() { return (string)GetColumnValue(TypedTable.ItemDescriptor2Column, typeof(string), true); }
    private void SetItemDescriptor2Impl(string value) { SetColumnValue(TypedTable.ItemDescriptor2Column, value); }

    [DBDataType(typeof(string))]
    public string ItemDescriptor3 {
      get { string v; if (GetInterceptor<string>("ItemDescriptor3", GetItemDescriptor3Impl, out v)) return v; return GetItemDescriptor3Impl(); }
      set { if (!SetInterceptor<string>("ItemDescriptor3", value, SetItemDescriptor3Impl)) SetItemDescriptor3Impl(value); }
    }
    private string GetItemDescriptor3Impl() { return (string)GetColumnValue(TypedTable.ItemDescriptor3Column, typeof(string), true); }
    private void SetItemDescriptor3Impl(string value) { SetColumnValue(TypedTable.ItemDescriptor3Column, value); }

    [DBDataType(typeof(string))]
    public string ItemDescriptor4 {
      get { string v; if (GetInterceptor<string>("ItemDescriptor4", GetItemDescriptor4Impl, out v)) return v; return GetItemDescriptor4Impl(); }
      set { if (!SetInterceptor<string>("ItemDescriptor4", value, SetItemDescriptor4Impl)) SetItemDescriptor4Impl(value); }
    }
    private string GetItemDescriptor4Impl() { return (string)GetColumnValue(TypedTable.ItemDescriptor4Column, typeof(string), true); }
    private void SetItemDescriptor4Impl(string value) { SetColumnValue(TypedTable.ItemDescriptor4Column, value); }

    [DBDataType(typeof(string))]
    public string ItemDescriptor5 {
      get { string v; if (GetInterceptor<string>("ItemDescriptor5", GetItemDescriptor5Impl, out v)) return v; return GetItemDescriptor5Impl(); }
      set { if (!SetInterceptor<string>("ItemDescriptor5", value, SetItemDescriptor5Impl)) SetItemDescriptor5Impl(value); }
    }
    private string GetItemDescriptor5Impl() { return (string)GetColumnValue(TypedTable.ItemDescriptor5Column, typeof(string), true); }
    private void SetItemDescriptor5Impl(string value) { SetColumnValue(TypedTable.ItemDescriptor5Column, value); }

    /// <summary>
    /// Static column descriptor for Id, typed long and tied to ServiceObject; its boolean flags are
    /// passed through to EntityColumn as given.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceObject), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class ServiceObjectDataTable : EntityTable, IRdbTable
  {
    public ServiceObjectDataTable() { }
    protected ServiceObjectDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// The row factory the DataTable calls when it builds a new row, so every row in this table is
    /// a ServiceObject.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new ServiceObject(pRowBuilder); }
    protected override Type GetRowType() { return typeof(ServiceObject); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mIdColumn;
    /// <summary>
    /// Looks the column up by name once and caches it in mIdColumn, so later reads skip GetColumn.
    /// The other column properties cache in the same way.
    /// </summary>
    public DataColumn IdColumn { get { return mIdColumn ?? (mIdColumn = GetColumn("Id", true)); } }
    private DataColumn mItemDescriptor1Column;
    public DataColumn ItemDescriptor1Column { get { return mItemDescriptor1Column ?? (mItemDescriptor1Column = GetColumn("ItemDescriptor1", true)); } }
    private DataColumn mItemDescriptor2Column;
    public DataColumn ItemDescriptor2Column { get { return mItemDescriptor2Column ?? (mItemDescriptor2Column = GetColumn("ItemDescriptor2", true)); } }
    private DataColumn mItemDescriptor3Column;
    public DataColumn ItemDescriptor3Column { get { return mItemDescriptor3Column ?? (mItemDescriptor3Column = GetColumn("ItemDescriptor3", true)); } }
    private DataColumn mItemDescriptor4Column;
    public DataColumn ItemDescriptor4Column { get { return mItemDescriptor4Column ?? (mItemDescriptor4Column = GetColumn("ItemDescriptor4", true)); } }
    private DataColumn mItemDescriptor5Column;
    public DataColumn ItemDescriptor5Column { get { return mItemDescriptor5Column ?? (mItemDescriptor5Column = GetColumn("ItemDescriptor5", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      // Names the source as the dbo owner and the ServiceObject table; the concurrency column name
      // is set to an empty string.
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "ServiceObject";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Clearing first leaves the collection holding exactly the six mappings added below, even if
      // it already had entries. Each source column maps to a DataSet column with the same name.
      columnMappings.Clear();
      columnMappings.Add("Id", "Id");
      columnMappings.Add("ItemDescriptor1", "ItemDescriptor1");
      columnMappings.Add("ItemDescriptor2", "ItemDescriptor2");
      columnMappings.Add("ItemDescriptor3", "ItemDescriptor3");
      columnMappings.Add("ItemDescriptor4", "ItemDescriptor4");
      columnMappings.Add("ItemDescriptor5", "ItemDescriptor5");
      return mapping;
    }
  }
}
