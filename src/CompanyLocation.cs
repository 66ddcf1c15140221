/*
 * Declares the CompanyLocation entity, its abstract row base and its table, which maps it to
 * dbo.CompanyLocation. Unlike the other keys in this model, LocationId is a string. It is
 * read-only through the property, and in Program.cs GenerateId fills it using
 * LocationIdEntityColumn before the location is passed to ReceiptHeader.Create. Every other
 * property follows the same path: it offers the access to the framework's interceptor by name,
 * then falls back to a private Impl method that reads or writes the table's cached DataColumn.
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
  /// Sealed concrete row type. CompanyLocationDataTable.NewRowFromBuilder and GetRowType both name
  /// it, and Program.cs creates it with CreateEntity(typeof(CompanyLocation)).
  /// </summary>
  [Serializable]
  public sealed class CompanyLocation : CompanyLocationDataRow
  {
    /// <summary>
    /// Hands a null builder to the public constructor; it is private, so only this class or
    /// reflection can call it.
    /// </summary>
    private CompanyLocation() : this(null) { }
    public CompanyLocation(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class CompanyLocationDataRow : Entity, IRdbEntity
  {
    /// <summary>
    /// Protected, so only derived row types such as CompanyLocation call it, passing the builder on
    /// to Entity.
    /// </summary>
    protected CompanyLocationDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public CompanyLocationDataTable TypedTable { get { return (CompanyLocationDataTable)Table; } }
    public static Type GetTableType() { return typeof(CompanyLocationDataTable); }

    /// <summary>
    /// String key with no setter. Program.cs passes location.LocationId on to ReceiptHeader.Create
    /// and getNextReceiptNum, so those calls see whatever GenerateId produced.
    /// </summary>
    [DBDataType(typeof(string))]
    public string LocationId {
      get { string v; if (GetInterceptor<string>("LocationId", GetLocationIdImpl, out v)) return v; return GetLocationIdImpl(); }
    }
    /// <summary>
    /// Unlike the long keys, a null here would pass the string cast and come back as null.
    /// </summary>
    private string GetLocationIdImpl() { return (string)GetColumnValue(TypedTable.LocationIdColumn, typeof(string), false); }

    [DBDataType(typeof(string))]
    public string Address1 {
      get { string v; if (GetInterceptor<string>("Address1", GetAddress1Impl, out v)) return v; return GetAddress1Impl(); }
      // SetAddress1Impl runs only if SetInterceptor returns false; a true result leaves the column
      // untouched by this setter.
      set { if (!SetInterceptor<string>("Address1", value, SetAddress1Impl)) SetAddress1Impl(value); }
    }
    private string GetAddress1Impl() { return (string)GetColumnValue(TypedTable.Address1Column, typeof(string), true); }
    private void SetAddress1Impl(string value) { SetColumnValue(TypedTable.Address1Column, value); }

    /// <summary>
    /// Address2 may be null; nothing in this class requires a value.
    /// </summary>
    [DBDataType(typeof(string))]
    public string Address2 {
      get { string v; if (GetInterceptor<string>("Address2", GetAddress2Impl, out v)) return v; return GetAddress2Impl(); }
      set { if (!SetInterceptor<string>("Address2", value, SetAddress2Impl)) SetAddress2Impl(value); }
    }
    private string GetAddress2Impl() { return (string)GetColumnValue(TypedTable.Address2Column, typeof(string), true); }
    private void SetAddress2Impl(string value) { SetColumnValue(TypedTable.Address2Column, value); }

    /// <summary>
    /// Program.cs fills City, State and Zip in one tuple assignment, but each element still goes
    /// through its own setter and interceptor, from left to right.
    /// </summary>
    [DBDataType(typeof(string))]
    public string City {
      get { string v; if (GetInterceptor<string>("City", GetCityImpl, out v)) return v; return GetCityImpl(); }
      set { if (!SetInterceptor<string>("City", value, SetCityImpl)) SetCityImpl(value); }
    }
    private string GetCityImpl() { return (string)GetColumnValue(TypedTable.CityColumn, typeof(string), true); }
    private void SetCityImpl(string value) { SetColumnValue(TypedTable.CityColumn, value); }

    [DBDataType(typeof(string))]
    public string State {
      get { string v; if (GetInterceptor<string>("State", GetStateImpl, out v)) return v; return GetStateImpl(); }
      set { if (!SetInterceptor<string>("State", value, SetStateImpl)) SetStateImpl(value); }
    }
    private string GetStateImpl() { return (string)GetColumnValue(TypedTable.StateColumn, typeof(string), true); }
    private void SetStateImpl(string value) { SetColumnValue(TypedTable.StateColumn, value); }

    [DBDataType(typeof(string))]
    public string Zip {
      get { string v; if (GetInterceptor<string>("Zip", GetZipImpl, out v)) return v; return GetZipImpl(); }
      set { if (!SetInterceptor<string>("Zip", value, SetZipImpl)) SetZipImpl(value); }
    }
    private string GetZipImpl() { return (string)GetColumnValue(TypedTable.ZipColumn, typeof(string), true); }
    private void SetZipImpl(string value) { SetColumnValue(TypedTable.ZipColumn, value); }

    [DBDataType(typeof(string))]
    public string Country {
      get { string v; if (GetInterceptor<string>("Country", GetCountryImpl, out v)) return v; return GetCountryImpl(); }
      set { if (!SetInterceptor<string>("Country", value, SetCountryImpl)) SetCountryImpl(value); }
    }
    private string GetCountryImpl() { return (string)GetColumnValue(TypedTable.CountryColumn, typeof(string), true); }
    private void SetCountryImpl(string value) { SetColumnValue(TypedTable.CountryColumn, value); }

    /// <summary>
    /// StoreName is a column of its own here. AccountAuditDataRow keeps a separate StoreName
    /// column, and nothing in these classes copies one into the other.
    /// </summary>
    [DBDataType(typeof(string))]
    public string StoreName {
      get { string v; if (GetInterceptor<string>("StoreName", GetStoreNameImpl, out v)) return v; return GetStoreNameImpl(); }
      set { if (!SetInterceptor<string>("StoreName", value, SetStoreNameImpl)) SetStoreNameImpl(value); }
    }
    private string GetStoreNameImpl() { return (string)GetColumnValue(TypedTable.StoreNameColumn, typeof(string), true); }
    private void SetStoreNameImpl(string value) { SetColumnValue(TypedTable.StoreNameColumn, value); }

    /// <summary>
    /// StoreNum is text, so a value such as 12 is stored as the string "12", with any leading zeros
    /// kept.
    /// </summary>
    [DBDataType(typeof(string))]
    public string StoreNum {
      get { string v; if (GetInterceptor<string>("StoreNum", GetStoreNumImpl, out v)) return v; return GetStoreNumImpl(); }
      set { if (!SetInterceptor<string>("StoreNum", value, SetStoreNumImpl)) SetStoreNumImpl(value); }
    }
    private string GetStoreNumImpl() { return (string)GetColumnValue(TypedTable.StoreNumColumn, typeof(string), true); }
    private void SetStoreNumImpl(string value) { SetColumnValue(TypedTable.StoreNumColumn, value); }

    /// <summary>
    /// Nullable long, the same type as the InvGroupId column of AccountAuditDataRow.
    /// </summary>
    [DBDataType(typeof(long))]
    public long? InvGroupId {
      get { long? v; if (GetInterceptor<long?>("InvGroupId", GetInvGroupIdImpl, out v)) return v; return GetInvGroupIdImpl(); }
      set { if (!SetInterceptor<long?>("InvGroupId", value, SetInvGroupIdImpl)) SetInvGroupIdImpl(value); }
    }
    private long? GetInvGroupIdImpl() { return (long?)GetColumnValue(TypedTable.InvGroupIdColumn, typeof(long), true); }
    private void SetInvGroupIdImpl(long? value) { SetColumnValue(TypedTable.InvGroupIdColumn, value); }

    /// <summary>
    /// The only int column here; int? keeps null apart from 0.
    /// </summary>
    [DBDataType(typeof(int))]
    public int? ReceiptDiscLine {
      get { int? v; if (GetInterceptor<int?>("ReceiptDiscLine", GetReceiptDiscLineImpl, out v)) return v; return GetReceiptDiscLineImpl(); }
      set { if (!SetInterceptor<int?>("ReceiptDiscLine", value, SetReceiptDiscLineImpl)) SetReceiptDiscLineImpl(value); }
    }
    /// <summary>
    /// Asks for typeof(int) and casts to int?. If GetColumnValue returned a boxed value of another
    /// numeric type, such as long, the unboxing cast would throw.
    /// </summary>
    private int? GetReceiptDiscLineImpl() { return (int?)GetColumnValue(TypedTable.ReceiptDiscLineColumn, typeof(int), true); }
    private void SetReceiptDiscLineImpl(int? value) { SetColumnValue(TypedTable.ReceiptDiscLineColumn, value); }

    /// <summary>
    /// Key descriptor with typeof(string), matching the property; Program.cs passes it to
    /// GenerateId to fill LocationId.
    /// </summary>
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(CompanyLocation), "LocationId", typeof(string), false, true, false, DataSourceAccessType.ReadWrite);
  }

  /// <summary>
  /// Table for CompanyLocation rows, bound to the default data source.
  /// </summary>
  [Serializable, BindingBrowsable(false)]
  public class CompanyLocationDataTable : EntityTable, IRdbTable
  {
    public CompanyLocationDataTable() { }
    protected CompanyLocationDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// Builds each new row as a CompanyLocation from the framework's builder.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new CompanyLocation(pRowBuilder); }
    protected override Type GetRowType() { return typeof(CompanyLocation); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mLocationIdColumn;
    /// <summary>
    /// Resolves the column by name once and keeps it; it uses the same name as the mapping below.
    /// </summary>
    public DataColumn LocationIdColumn { get { return mLocationIdColumn ?? (mLocationIdColumn = GetColumn("LocationId", true)); } }
    private DataColumn mAddress1Column;
    public DataColumn Address1Column { get { return mAddress1Column ?? (mAddress1Column = GetColumn("Address1", true)); } }
    private DataColumn mAddress2Column;
    public DataColumn Address2Column { get { return mAddress2Column ?? (mAddress2Column = GetColumn("Address2", true)); } }
    private DataColumn mCityColumn;
    public DataColumn CityColumn { get { return mCityColumn ?? (mCityColumn = GetColumn("City", true)); } }
    private DataColumn mStateColumn;
    public DataColumn StateColumn { get { return mStateColumn ?? (mStateColumn = GetColumn("State", true)); } }
    private DataColumn mZipColumn;
    public DataColumn ZipColumn { get { return mZipColumn ?? (mZipColumn = GetColumn("Zip", true)); } }
    private DataColumn mCountryColumn;
    public DataColumn CountryColumn { get { return mCountryColumn ?? (mCountryColumn = GetColumn("Country", true)); } }
    private DataColumn mStoreNameColumn;
    public DataColumn StoreNameColumn { get { return mStoreNameColumn ?? (mStoreNameColumn = GetColumn("StoreName", true)); } }
    private DataColumn mStoreNumColumn;
    public DataColumn StoreNumColumn { get { return mStoreNumColumn ?? (mStoreNumColumn = GetColumn("StoreNum", true)); } }
    private DataColumn mInvGroupIdColumn;
    public DataColumn InvGroupIdColumn { get { return mInvGroupIdColumn ?? (mInvGroupIdColumn = GetColumn("InvGroupId", true)); } }
    private DataColumn mReceiptDiscLineColumn;
    public DataColumn ReceiptDiscLineColumn { get { return mReceiptDiscLineColumn ?? (mReceiptDiscLineColumn = GetColumn("ReceiptDiscLine", true)); } }

    /// <summary>
    /// Maps to dbo.CompanyLocation with no concurrency column named and * as the source column
    /// list.
    /// </summary>
    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "CompanyLocation";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Clears before adding, so the collection holds exactly the eleven identity pairs that
      // follow.
      columnMappings.Clear();
      columnMappings.Add("LocationId", "LocationId");
      columnMappings.Add("Address1", "Address1");
      columnMappings.Add("Address2", "Address2");
      columnMappings.Add("City", "City");
      columnMappings.Add("State", "State");
      columnMappings.Add("Zip", "Zip");
      columnMappings.Add("Country", "Country");
      columnMappings.Add("StoreName", "StoreName");
      columnMappings.Add("StoreNum", "StoreNum");
      columnMappings.Add("InvGroupId", "InvGroupId");
      columnMappings.Add("ReceiptDiscLine", "ReceiptDiscLine");
      // A new mapping object is returned on every call; nothing is cached here.
      return mapping;
    }
  }
}
