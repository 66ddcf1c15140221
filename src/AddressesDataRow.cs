/*
 * Gives typed access to one row of the Addresses table. Each property offers its read or write to
 * the framework's interceptor first and falls back to the column held by AddressesDataTable.
 * AddressId is a read-only long key. The text and zip columns are virtual so a derived class can
 * replace them. ZipCodes walks the ZipCodes_Addresses relation to a parent row instead of reading
 * a column. In Program.cs an address is made through Addresses.Create, and its AddressId is copied
 * onto a customer.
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
  /// Abstract; rows exist as Addresses, the type named by AddressIdEntityColumn.
  /// </summary>
  [Serializable]
  public abstract class AddressesDataRow : Entity, IRdbEntity
  {
    protected AddressesDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public AddressesDataTable TypedTable { get { return (AddressesDataTable)Table; } }
    public static Type GetTableType() { return typeof(AddressesDataTable); }

    /// <summary>
    /// Virtual column accessor, so a derived class can point code that uses it at another column.
    /// GetAddressIdImpl reads TypedTable.AddressIdColumn directly and does not go through it.
    /// </summary>
    [BindingBrowsable(false)]
    public virtual DataColumn AddressIdColumn { get { return TypedTable.AddressIdColumn; } }

    /// <summary>
    /// No setter, so the key cannot be changed through this property; Program.cs only reads it,
    /// copying it into Customer.AddressId.
    /// </summary>
    [DBDataType(typeof(long))]
    public long AddressId {
      get { long v; if (GetInterceptor<long>("AddressId", GetAddressIdImpl, out v)) return v; return GetAddressIdImpl(); }
    }
    /// <summary>
    /// Reads a non-null long with false as the last argument; a null key would make the unboxing
    /// cast throw.
    /// </summary>
    private long GetAddressIdImpl() { return (long)GetColumnValue(TypedTable.AddressIdColumn, typeof(long), false); }

    [DBDataType(typeof(string))]
    public string Address1 {
      get { string v; if (GetInterceptor<string>("Address1", GetAddress1Impl, out v)) return v; return GetAddress1Impl(); }
      set { if (!SetInterceptor<string>("Address1", value, SetAddress1Impl)) SetAddress1Impl(value); }
    }
    private string GetAddress1Impl() { return (string)GetColumnValue(TypedTable.Address1Column, typeof(string), true); }
    private void SetAddress1Impl(string value) { SetColumnValue(TypedTable.Address1Column, value); }

    [DBDataType(typeof(string))]
    public string Address2 {
      get { string v; if (GetInterceptor<string>("Address2", GetAddress2Impl, out v)) return v; return GetAddress2Impl(); }
      set { if (!SetInterceptor<string>("Address2", value, SetAddress2Impl)) SetAddress2Impl(value); }
    }
    private string GetAddress2Impl() { return (string)GetColumnValue(TypedTable.Address2Column, typeof(string), true); }
    private void SetAddress2Impl(string value) { SetColumnValue(TypedTable.Address2Column, value); }

    /// <summary>
    /// ZipId is a separate nullable long; the Zip string below is stored on its own and is not
    /// derived from it here.
    /// </summary>
    [DBDataType(typeof(long))]
    public long? ZipId {
      get { long? v; if (GetInterceptor<long?>("ZipId", GetZipIdImpl, out v)) return v; return GetZipIdImpl(); }
      set { if (!SetInterceptor<long?>("ZipId", value, SetZipIdImpl)) SetZipIdImpl(value); }
    }
    private long? GetZipIdImpl() { return (long?)GetColumnValue(TypedTable.ZipIdColumn, typeof(long), true); }
    private void SetZipIdImpl(long? value) { SetColumnValue(TypedTable.ZipIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? CompanyCode {
      get { long? v; if (GetInterceptor<long?>("CompanyCode", GetCompanyCodeImpl, out v)) return v; return GetCompanyCodeImpl(); }
      set { if (!SetInterceptor<long?>("CompanyCode", value, SetCompanyCodeImpl)) SetCompanyCodeImpl(value); }
    }
    private long? GetCompanyCodeImpl() { return (long?)GetColumnValue(TypedTable.CompanyCodeColumn, typeof(long), true); }
    private void SetCompanyCodeImpl(long? value) { SetColumnValue(TypedTable.CompanyCodeColumn, value); }

    /// <summary>
    /// Virtual, so an override can change what City returns; the interceptor and column path here
    /// is only the base behaviour.
    /// </summary>
    [DBDataType(typeof(string))]
    public virtual string City {
      get { string v; if (GetInterceptor<string>("City", GetCityImpl, out v)) return v; return GetCityImpl(); }
      set { if (!SetInterceptor<string>("City", value, SetCityImpl)) SetCityImpl(value); }
    }
    private string GetCityImpl() { return (string)GetColumnValue(TypedTable.CityColumn, typeof(string), true); }
    private void SetCityImpl(string value) { SetColumnValue(TypedTable.CityColumn, value); }

    [DBDataType(typeof(string))]
    public virtual string State {
      get { string v; if (GetInterceptor<string>("State", GetStateImpl, out v)) return v; return GetStateImpl(); }
      set { if (!SetInterceptor<string>("State", value, SetStateImpl)) SetStateImpl(value); }
    }
    private string GetStateImpl() { return (string)GetColumnValue(TypedTable.StateColumn, typeof(string), true); }
    private void SetStateImpl(string value) { SetColumnValue(TypedTable.StateColumn, value); }

    [DBDataType(typeof(string))]
    public virtual string Country {
      get { string v; if (GetInterceptor<string>("Country", GetCountryImpl, out v)) return v; return GetCountryImpl(); }
      set { if (!SetInterceptor<string>("Country", value, SetCountryImpl)) SetCountryImpl(value); }
    }
    private string GetCountryImpl() { return (string)GetColumnValue(TypedTable.CountryColumn, typeof(string), true); }
    private void SetCountryImpl(string value) { SetColumnValue(TypedTable.CountryColumn, value); }

    [DBDataType(typeof(string))]
    public virtual string Zip {
      get { string v; if (GetInterceptor<string>("Zip", GetZipImpl, out v)) return v; return GetZipImpl(); }
      set { if (!SetInterceptor<string>("Zip", value, SetZipImpl)) SetZipImpl(value); }
    }
    private string GetZipImpl() { return (string)GetColumnValue(TypedTable.ZipColumn, typeof(string), true); }
    private void SetZipImpl(string value) { SetColumnValue(TypedTable.ZipColumn, value); }

    /// <summary>
    /// Navigation property with no column of its own and no setter; QueryDirection.ToParent marks
    /// it as leading from an address up to its ZipCodes row.
    /// </summary>
    [RelationProperty("ZipCodes_Addresses", QueryDirection.ToParent)]
    public ZipCodes ZipCodes {
      get { ZipCodes v; if (GetInterceptor<ZipCodes>("ZipCodes", GetZipCodesImpl, out v)) return v; return GetZipCodesImpl(); }
    }
    /// <summary>
    /// Uses the manager's default query strategy, so whether the parent comes from cache or is
    /// fetched follows that setting, not a value chosen here.
    /// </summary>
    private ZipCodes GetZipCodesImpl() { return GetParent<ZipCodes>(EntityRelations.ZipCodes_Addresses, PersistenceManager.DefaultQueryStrategy); }

    /// <summary>
    /// Key descriptor for Addresses.AddressId, of the kind Program.cs hands to GenerateId for other
    /// entities.
    /// </summary>
    public static readonly EntityColumn AddressIdEntityColumn = new EntityColumn(typeof(Addresses), "AddressId", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }
}
