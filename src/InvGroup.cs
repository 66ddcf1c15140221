/*
 * Defines the InvGroup entity as a sealed InvGroup over the abstract InvGroupDataRow with its
 * column accessors, plus InvGroupDataTable, which creates InvGroup rows, caches its columns and
 * maps them to dbo.InvGroup on the "default" data source. Every getter asks GetInterceptor first
 * and reads the column only when that returns false. Every setter writes the column only when
 * SetInterceptor returns false. InvGroupId is the read-only key, and DisplayName, Address1,
 * CityStateZip and Phone are writable strings.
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
  public sealed class InvGroup : InvGroupDataRow
  {
    /// <summary>
    /// Passes a null DataRowBuilder on to the public constructor.
    /// </summary>
    private InvGroup() : this(null) { }
    public InvGroup(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class InvGroupDataRow : Entity, IRdbEntity
  {
    protected InvGroupDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    /// <summary>
    /// Valid only for rows held by an InvGroupDataTable, because any other table makes the cast
    /// throw.
    /// </summary>
    [BindingBrowsable(false)]
    public InvGroupDataTable TypedTable { get { return (InvGroupDataTable)Table; } }
    public static Type GetTableType() { return typeof(InvGroupDataTable); }

    [DBDataType(typeof(long))]
    public long InvGroupId {
      get { long v; if (GetInterceptor<long>("InvGroupId", GetInvGroupIdImpl, out v)) return v; return GetInvGroupIdImpl(); }
    }
    /// <summary>
    /// InvGroupId is the key that EntityRelations links from Customer, CompanyLocation, SOHeader,
    /// ServiceHeader, TransferHeader and AccountAudit, under several column names such as
    /// InvGroupIdCreate and InvGroupIdSource.
    /// </summary>
    private long GetInvGroupIdImpl() { return (long)GetColumnValue(TypedTable.InvGroupIdColumn, typeof(long), false); }

    [DBDataType(typeof(string))]
    public string DisplayName {
      get { string v; if (GetInterceptor<string>("DisplayName", GetDisplayNameImpl, out v)) return v; return GetDisplayNameImpl(); }
      set { if (!SetInterceptor<string>("DisplayName", value, SetDisplayNameImpl)) SetDisplayNameImpl(value); }
    }
    /// <summary>
    /// The string cast lets a null column value through as null.
    /// </summary>
    private string GetDisplayNameImpl() { return (string)GetColumnValue(TypedTable.DisplayNameColumn, typeof(string), true); }
    private void SetDisplayNameImpl(string value) { SetColumnValue(TypedTable.DisplayNameColumn, value); }

    [DBDataType(typeof(string))]
    public string Address1 {
      get { string v; if (GetInterceptor<string>("Address1", GetAddress1Impl, out v)) return v; return GetAddress1Impl(); }
      // Setters follow the same order as the others, interceptor first and then the column, so a
      // hook that returns true leaves Address1Column unchanged.
      set { if (!SetInterceptor<string>("Address1", value, SetAddress1Impl)) SetAddress1Impl(value); }
    }
    private string GetAddress1Impl() { return (string)GetColumnValue(TypedTable.Address1Column, typeof(string), true); }
    private void SetAddress1Impl(string value) { SetColumnValue(TypedTable.Address1Column, value); }

    [DBDataType(typeof(string))]
    public string CityStateZip {
      get { string v; if (GetInterceptor<string>("CityStateZip", GetCityStateZipImpl, out v)) return v; return GetCityStateZipImpl(); }
      set { if (!SetInterceptor<string>("CityStateZip", value, SetCityStateZipImpl)) SetCityStateZipImpl(value); }
    }
    private string GetCityStateZipImpl() { return (string)GetColumnValue(TypedTable.CityStateZipColumn, typeof(string), true); }
    private void SetCityStateZipImpl(string value) { SetColumnValue(TypedTable.CityStateZipColumn, value); }

    [DBDataType(typeof(string))]
    public string Phone {
      // When GetInterceptor supplies a value, GetPhoneImpl is not called at all.
      get { string v; if (GetInterceptor<string>("Phone", GetPhoneImpl, out v)) return v; return GetPhoneImpl(); }
      set { if (!SetInterceptor<string>("Phone", value, SetPhoneImpl)) SetPhoneImpl(value); }
    }
    private string GetPhoneImpl() { return (string)GetColumnValue(TypedTable.PhoneColumn, typeof(string), true); }
    private void SetPhoneImpl(string value) { SetColumnValue(TypedTable.PhoneColumn, value); }

    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvGroup), "InvGroupId", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class InvGroupDataTable : EntityTable, IRdbTable
  {
    public InvGroupDataTable() { }
    protected InvGroupDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// Every row this table creates is an InvGroup, the type GetRowType also reports, which keeps
    /// the TypedTable cast valid.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new InvGroup(pRowBuilder); }
    protected override Type GetRowType() { return typeof(InvGroup); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mInvGroupIdColumn;
    /// <summary>
    /// Each lookup by name runs once per table instance, and the result is kept in the backing
    /// field.
    /// </summary>
    public DataColumn InvGroupIdColumn { get { return mInvGroupIdColumn ?? (mInvGroupIdColumn = GetColumn("InvGroupId", true)); } }
    private DataColumn mDisplayNameColumn;
    public DataColumn DisplayNameColumn { get { return mDisplayNameColumn ?? (mDisplayNameColumn = GetColumn("DisplayName", true)); } }
    private DataColumn mAddress1Column;
    public DataColumn Address1Column { get { return mAddress1Column ?? (mAddress1Column = GetColumn("Address1", true)); } }
    private DataColumn mCityStateZipColumn;
    public DataColumn CityStateZipColumn { get { return mCityStateZipColumn ?? (mCityStateZipColumn = GetColumn("CityStateZip", true)); } }
    private DataColumn mPhoneColumn;
    public DataColumn PhoneColumn { get { return mPhoneColumn ?? (mPhoneColumn = GetColumn("Phone", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "InvGroup";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // After clearing, the five columns each map to a source column of the same name, with
      // SourceColumnNames set to "*" above.
      columnMappings.Clear();
      columnMappings.Add("InvGroupId", "InvGroupId");
      columnMappings.Add("DisplayName", "DisplayName");
      columnMappings.Add("Address1", "Address1");
      columnMappings.Add("CityStateZip", "CityStateZip");
      columnMappings.Add("Phone", "Phone");
      return mapping;
    }
  }
}
