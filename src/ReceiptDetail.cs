/*
 * Maps dbo.ReceiptDetail to a typed entity row that holds a read-only Id, a nullable ReceiptId and
 * three nullable decimal amounts. ReceiptDetailDataTable builds ReceiptDetail rows and caches its
 * column lookups. Each property on ReceiptDetailDataRow consults the interceptor by name and
 * otherwise reads or writes the cached column directly. CreateTableMappingInfo binds the table to
 * its source table with identical column names.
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
  public sealed class ReceiptDetail : ReceiptDetailDataRow
  {
    /// <summary>
    /// This constructor can only be reached from inside the class. It passes a null builder on to
    /// the public constructor.
    /// </summary>
    private ReceiptDetail() : this(null) { }
    public ReceiptDetail(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class ReceiptDetailDataRow : Entity, IRdbEntity
  {
    protected ReceiptDetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public ReceiptDetailDataTable TypedTable { get { return (ReceiptDetailDataTable)Table; } }
    public static Type GetTableType() { return typeof(ReceiptDetailDataTable); }

    [DBDataType(typeof(long))]
    public long Id {
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    /// <summary>
    /// The false flag matches the non-nullable long return. Every nullable property in this class
    /// passes true.
    /// </summary>
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    [DBDataType(typeof(long))]
    public long? ReceiptId {
      get { long? v; if (GetInterceptor<long?>("ReceiptId", GetReceiptIdImpl, out v)) return v; return GetReceiptIdImpl(); }
      set { if (!SetInterceptor<long?>("ReceiptId", value, SetReceiptIdImpl)) SetReceiptIdImpl(value); }
    }
    /// <summary>
    /// This is a nullable read. The true flag goes with the long? cast, and the type argument is
    /// the underlying long, not long?.
    /// </summary>
    private long? GetReceiptIdImpl() { return (long?)GetColumnValue(TypedTable.ReceiptIdColumn, typeof(long), true); }
    private void SetReceiptIdImpl(long? value) { SetColumnValue(TypedTable.ReceiptIdColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? Quantity {
      get { decimal? v; if (GetInterceptor<decimal?>("Quantity", GetQuantityImpl, out v)) return v; return GetQuantityImpl(); }
      // Example: setting Quantity to 2.5m calls SetInterceptor("Quantity", 2.5m, SetQuantityImpl).
      // A false return stores 2.5m through SetQuantityImpl. A true return means this code leaves
      // the column untouched.
      set { if (!SetInterceptor<decimal?>("Quantity", value, SetQuantityImpl)) SetQuantityImpl(value); }
    }
    private decimal? GetQuantityImpl() { return (decimal?)GetColumnValue(TypedTable.QuantityColumn, typeof(decimal), true); }
    private void SetQuantityImpl(decimal? value) { SetColumnValue(TypedTable.QuantityColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? OrigPrice {
      // The string literal handed to the interceptor is separate from the property name. Renaming
      // one without the other makes them differ.
      get { decimal? v; if (GetInterceptor<decimal?>("OrigPrice", GetOrigPriceImpl, out v)) return v; return GetOrigPriceImpl(); }
      set { if (!SetInterceptor<decimal?>("OrigPrice", value, SetOrigPriceImpl)) SetOrigPriceImpl(value); }
    }
    private decimal? GetOrigPriceImpl() { return (decimal?)GetColumnValue(TypedTable.OrigPriceColumn, typeof(decimal), true); }
    private void SetOrigPriceImpl(decimal? value) { SetColumnValue(TypedTable.OrigPriceColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? ExtPrice {
      // Quantity, OrigPrice and ExtPrice are stored independently. Nothing in this class works one
      // of them out from the others.
      get { decimal? v; if (GetInterceptor<decimal?>("ExtPrice", GetExtPriceImpl, out v)) return v; return GetExtPriceImpl(); }
      set { if (!SetInterceptor<decimal?>("ExtPrice", value, SetExtPriceImpl)) SetExtPriceImpl(value); }
    }
    private decimal? GetExtPriceImpl() { return (decimal?)GetColumnValue(TypedTable.ExtPriceColumn, typeof(decimal), true); }
    private void SetExtPriceImpl(decimal? value) { SetColumnValue(TypedTable.ExtPriceColumn, value); }

    /// <summary>
    /// Id is the only column on this row type with a static EntityColumn descriptor. It is created
    /// once, when the type is initialized, and names ReceiptDetail as its owner.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class ReceiptDetailDataTable : EntityTable, IRdbTable
  {
    public ReceiptDetailDataTable() { }
    /// <summary>
    /// This is the deserialization constructor for the ISerializable DataTable base. Without it, a
    /// serialized ReceiptDetailDataTable cannot be rebuilt.
    /// </summary>
    protected ReceiptDetailDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// DataTable calls this whenever it creates a row, which is why every row of this table is a
    /// ReceiptDetail.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new ReceiptDetail(pRowBuilder); }
    protected override Type GetRowType() { return typeof(ReceiptDetail); }
    /// <summary>
    /// This returns the same key as POHeaderDataTable, so both tables name the same data source.
    /// </summary>
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mIdColumn;
    public DataColumn IdColumn { get { return mIdColumn ?? (mIdColumn = GetColumn("Id", true)); } }
    private DataColumn mReceiptIdColumn;
    public DataColumn ReceiptIdColumn { get { return mReceiptIdColumn ?? (mReceiptIdColumn = GetColumn("ReceiptId", true)); } }
    private DataColumn mQuantityColumn;
    public DataColumn QuantityColumn { get { return mQuantityColumn ?? (mQuantityColumn = GetColumn("Quantity", true)); } }
    private DataColumn mOrigPriceColumn;
    public DataColumn OrigPriceColumn { get { return mOrigPriceColumn ?? (mOrigPriceColumn = GetColumn("OrigPrice", true)); } }
    private DataColumn mExtPriceColumn;
    public DataColumn ExtPriceColumn { get { return mExtPriceColumn ?? (mExtPriceColumn = GetColumn("ExtPrice", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "ReceiptDetail";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // The list is cleared before the five identity pairs are added, so only these mappings
      // remain.
      columnMappings.Clear();
      columnMappings.Add("Id", "Id");
      columnMappings.Add("ReceiptId", "ReceiptId");
      columnMappings.Add("Quantity", "Quantity");
      columnMappings.Add("OrigPrice", "OrigPrice");
      columnMappings.Add("ExtPrice", "ExtPrice");
      return mapping;
    }
  }
}
