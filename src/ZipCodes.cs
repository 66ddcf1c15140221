/*
 * Gives typed access to rows of the dbo.ZipCodes table through the IdeaBlade persistence layer.
 * ZipCodesDataTable describes the table: it builds ZipCodes rows from a row builder, names the
 * source table and its five column mappings, and finds each DataColumn by name only once.
 * ZipCodesDataRow reads and writes those columns. Each property first offers the call to an
 * interceptor by property name and falls back to its Impl method, which goes through TypedTable to
 * the cached column. ZipId has only a getter, so it is read-only here, while City, State, Zip and
 * Country can also be set.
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
  public sealed class ZipCodes : ZipCodesDataRow
  {
    private ZipCodes() : this(null) { }
    public ZipCodes(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class ZipCodesDataRow : Entity, IRdbEntity
  {
    protected ZipCodesDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public ZipCodesDataTable TypedTable { get { return (ZipCodesDataTable)Table; } }
    /// <summary>
    /// Static, so the table type can be reached from the row type alone, before any row exists.
    /// </summary>
    public static Type GetTableType() { return typeof(ZipCodesDataTable); }

    [DBDataType(typeof(long))]
    public long ZipId {
      // The interceptor gets the first say. Only when it reports false is the value read straight
      // from the column.
      get { long v; if (GetInterceptor<long>("ZipId", GetZipIdImpl, out v)) return v; return GetZipIdImpl(); }
    }
    /// <summary>
    /// Asks for a non-nullable long, while the four string columns below pass true for the nullable
    /// flag.
    /// </summary>
    private long GetZipIdImpl() { return (long)GetColumnValue(TypedTable.ZipIdColumn, typeof(long), false); }

    [DBDataType(typeof(string))]
    public string City {
      get { string v; if (GetInterceptor<string>("City", GetCityImpl, out v)) return v; return GetCityImpl(); }
      // Writes through SetCityImpl only when the interceptor reports false. A true result means
      // the interceptor handled the value and the column is not touched here.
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
    /// Describes ZipId for the persistence layer. The three flags after the type are, in the order
    /// the EntityColumn constructor names them, nullable (false), key (true) and natural key
    /// (false).
    /// </summary>
    public static readonly EntityColumn ZipIdEntityColumn = new EntityColumn(typeof(ZipCodes), "ZipId", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class ZipCodesDataTable : EntityTable, IRdbTable
  {
    public ZipCodesDataTable() { }
    protected ZipCodesDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// Every row this table creates is a ZipCodes, which matches GetRowType below.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new ZipCodes(pRowBuilder); }
    protected override Type GetRowType() { return typeof(ZipCodes); }
    /// <summary>
    /// Ties the table to the data source named "default".
    /// </summary>
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mZipIdColumn;
    /// <summary>
    /// Resolved by name on first use and kept in the field, so later reads skip the lookup. A null
    /// field means the column has not been looked up yet. The same pattern holds for the four
    /// columns below.
    /// </summary>
    public DataColumn ZipIdColumn { get { return mZipIdColumn ?? (mZipIdColumn = GetColumn("ZipId", true)); } }
    private DataColumn mCityColumn;
    public DataColumn CityColumn { get { return mCityColumn ?? (mCityColumn = GetColumn("City", true)); } }
    private DataColumn mStateColumn;
    public DataColumn StateColumn { get { return mStateColumn ?? (mStateColumn = GetColumn("State", true)); } }
    private DataColumn mZipColumn;
    public DataColumn ZipColumn { get { return mZipColumn ?? (mZipColumn = GetColumn("Zip", true)); } }
    private DataColumn mCountryColumn;
    public DataColumn CountryColumn { get { return mCountryColumn ?? (mCountryColumn = GetColumn("Country", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      // Builds a new mapping object on every call. The mapping reads all source columns and leaves
      // the concurrency column name empty.
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "ZipCodes";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Emptied first, so the five mappings below are the only ones. Each maps a column name to
      // the same name on both sides.
      columnMappings.Clear();
      columnMappings.Add("ZipId", "ZipId");
      columnMappings.Add("City", "City");
      columnMappings.Add("State", "State");
      columnMappings.Add("Zip", "Zip");
      columnMappings.Add("Country", "Country");
      return mapping;
    }
  }
}
