/*
 * Read-only typed row over InvSearchViewDataTable: every property has only a getter, so nothing
 * here writes a column. Each getter asks GetInterceptor first and otherwise reads its cached
 * column from TypedTable through GetColumnValue. Apart from the non-nullable key ItemNum, every
 * property is virtual and either nullable or a string, so a subclass may override any of them, and
 * empty columns can surface as null. Numeric and flag columns are passed to GetColumnValue by
 * their underlying type (long, int, decimal or bool) and cast back to the nullable form.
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
  public abstract class InvSearchViewDataRow : Entity, IRdbEntity
  {
    /// <summary>
    /// The class is abstract and takes a DataRowBuilder, so rows come from the table through a
    /// concrete subclass.
    /// </summary>
    protected InvSearchViewDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    /// <summary>
    /// The cast succeeds only for rows held by an InvSearchViewDataTable, and every Impl accessor
    /// depends on it.
    /// </summary>
    [BindingBrowsable(false)]
    public InvSearchViewDataTable TypedTable { get { return (InvSearchViewDataTable)Table; } }
    public static Type GetTableType() { return typeof(InvSearchViewDataTable); }

    [DBDataType(typeof(long))]
    public long ItemNum {
      // ItemNum alone is not virtual; a true result from GetInterceptor returns its out value, and
      // otherwise GetItemNumImpl reads the column.
      get { long v; if (GetInterceptor<long>("ItemNum", GetItemNumImpl, out v)) return v; return GetItemNumImpl(); }
    }
    /// <summary>
    /// Read with the false flag and unboxed straight to long, so a null result here would throw
    /// NullReferenceException.
    /// </summary>
    private long GetItemNumImpl() { return (long)GetColumnValue(TypedTable.ItemNumColumn, typeof(long), false); }

    /// <summary>
    /// Because the property is virtual, an override replaces this getter entirely, interceptor
    /// check included, unless it calls base.Attribute.
    /// </summary>
    [DBDataType(typeof(string))]
    public virtual string Attribute {
      get { string v; if (GetInterceptor<string>("Attribute", GetAttributeImpl, out v)) return v; return GetAttributeImpl(); }
    }
    private string GetAttributeImpl() { return (string)GetColumnValue(TypedTable.AttributeColumn, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string Attribute2 {
      get { string v; if (GetInterceptor<string>("Attribute2", GetAttribute2Impl, out v)) return v; return GetAttribute2Impl(); }
    }
    private string GetAttribute2Impl() { return (string)GetColumnValue(TypedTable.Attribute2Column, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string Category {
      get { string v; if (GetInterceptor<string>("Category", GetCategoryImpl, out v)) return v; return GetCategoryImpl(); }
    }
    /// <summary>
    /// Category and Department come back as strings here, unlike the numeric DepartmentCode key on
    /// DepartmentsDataRow.
    /// </summary>
    private string GetCategoryImpl() { return (string)GetColumnValue(TypedTable.CategoryColumn, typeof(string), true); }

    [DBDataType(typeof(long))]
    public virtual long? CompanyCode {
      get { long? v; if (GetInterceptor<long?>("CompanyCode", GetCompanyCodeImpl, out v)) return v; return GetCompanyCodeImpl(); }
    }
    /// <summary>
    /// The column type passed is long while the cast is to long?, so a stored number converts, and
    /// a null from GetColumnValue gives null rather than throwing.
    /// </summary>
    private long? GetCompanyCodeImpl() { return (long?)GetColumnValue(TypedTable.CompanyCodeColumn, typeof(long), true); }

    [DBDataType(typeof(decimal))]
    public virtual decimal? Cost {
      get { decimal? v; if (GetInterceptor<decimal?>("Cost", GetCostImpl, out v)) return v; return GetCostImpl(); }
    }
    /// <summary>
    /// Cost, Msrp, Price and the five PriceLevel columns all read as decimal?, so arithmetic needs
    /// care: Price minus Cost is null whenever either is null, and GetValueOrDefault would give 0
    /// instead.
    /// </summary>
    private decimal? GetCostImpl() { return (decimal?)GetColumnValue(TypedTable.CostColumn, typeof(decimal), true); }

    [DBDataType(typeof(string))]
    public virtual string CreateUser {
      get { string v; if (GetInterceptor<string>("CreateUser", GetCreateUserImpl, out v)) return v; return GetCreateUserImpl(); }
    }
    private string GetCreateUserImpl() { return (string)GetColumnValue(TypedTable.CreateUserColumn, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string Department {
      get { string v; if (GetInterceptor<string>("Department", GetDepartmentImpl, out v)) return v; return GetDepartmentImpl(); }
    }
    private string GetDepartmentImpl() { return (string)GetColumnValue(TypedTable.DepartmentColumn, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string Description {
      get { string v; if (GetInterceptor<string>("Description", GetDescriptionImpl, out v)) return v; return GetDescriptionImpl(); }
    }
    private string GetDescriptionImpl() { return (string)GetColumnValue(TypedTable.DescriptionColumn, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string Description2 {
      get { string v; if (GetInterceptor<string>("Description2", GetDescription2Impl, out v)) return v; return GetDescription2Impl(); }
    }
    private string GetDescription2Impl() { return (string)GetColumnValue(TypedTable.Description2Column, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string Description3 {
      get { string v; if (GetInterceptor<string>("Description3", GetDescription3Impl, out v)) return v; return GetDescription3Impl(); }
    }
    private string GetDescription3Impl() { return (string)GetColumnValue(TypedTable.Description3Column, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string Description4 {
      get { string v; if (GetInterceptor<string>("Description4", GetDescription4Impl, out v)) return v; return GetDescription4Impl(); }
    }
    private string GetDescription4Impl() { return (string)GetColumnValue(TypedTable.Description4Column, typeof(string), true); }

    [DBDataType(typeof(bool))]
    public virtual bool? Inactive {
      get { bool? v; if (GetInterceptor<bool?>("Inactive", GetInactiveImpl, out v)) return v; return GetInactiveImpl(); }
    }
    /// <summary>
    /// Inactive has three states, true, false or null, and a test such as Inactive == true treats
    /// null the same as false.
    /// </summary>
    private bool? GetInactiveImpl() { return (bool?)GetColumnValue(TypedTable.InactiveColumn, typeof(bool), true); }

    [DBDataType(typeof(bool))]
    public virtual bool? IsARPayment {
      get { bool? v; if (GetInterceptor<bool?>("IsARPayment", GetIsARPaymentImpl, out v)) return v; return GetIsARPaymentImpl(); }
    }
    private bool? GetIsARPaymentImpl() { return (bool?)GetColumnValue(TypedTable.IsARPaymentColumn, typeof(bool), true); }

    [DBDataType(typeof(bool))]
    public virtual bool? IsFlashItem {
      get { bool? v; if (GetInterceptor<bool?>("IsFlashItem", GetIsFlashItemImpl, out v)) return v; return GetIsFlashItemImpl(); }
    }
    private bool? GetIsFlashItemImpl() { return (bool?)GetColumnValue(TypedTable.IsFlashItemColumn, typeof(bool), true); }

    [DBDataType(typeof(bool))]
    public virtual bool? IsStyleMainItem {
      get { bool? v; if (GetInterceptor<bool?>("IsStyleMainItem", GetIsStyleMainItemImpl, out v)) return v; return GetIsStyleMainItemImpl(); }
    }
    /// <summary>
    /// As with the other flags, code that needs a plain bool must decide what null means.
    /// </summary>
    private bool? GetIsStyleMainItemImpl() { return (bool?)GetColumnValue(TypedTable.IsStyleMainItemColumn, typeof(bool), true); }

    [DBDataType(typeof(bool))]
    public virtual bool? IsTaxable {
      get { bool? v; if (GetInterceptor<bool?>("IsTaxable", GetIsTaxableImpl, out v)) return v; return GetIsTaxableImpl(); }
    }
    private bool? GetIsTaxableImpl() { return (bool?)GetColumnValue(TypedTable.IsTaxableColumn, typeof(bool), true); }

    [DBDataType(typeof(int))]
    public virtual int? Max {
      get { int? v; if (GetInterceptor<int?>("Max", GetMaxImpl, out v)) return v; return GetMaxImpl(); }
    }
    /// <summary>
    /// Max and Min are int? with typeof(int) passed as the column type; Min &lt;= Max is false
    /// whenever either is null, so Min 2 with Max null fails that test.
    /// </summary>
    private int? GetMaxImpl() { return (int?)GetColumnValue(TypedTable.MaxColumn, typeof(int), true); }

    [DBDataType(typeof(string))]
    public virtual string MfgPartNum {
      get { string v; if (GetInterceptor<string>("MfgPartNum", GetMfgPartNumImpl, out v)) return v; return GetMfgPartNumImpl(); }
    }
    private string GetMfgPartNumImpl() { return (string)GetColumnValue(TypedTable.MfgPartNumColumn, typeof(string), true); }

    [DBDataType(typeof(int))]
    public virtual int? Min {
      get { int? v; if (GetInterceptor<int?>("Min", GetMinImpl, out v)) return v; return GetMinImpl(); }
    }
    private int? GetMinImpl() { return (int?)GetColumnValue(TypedTable.MinColumn, typeof(int), true); }

    [DBDataType(typeof(decimal))]
    public virtual decimal? Msrp {
      get { decimal? v; if (GetInterceptor<decimal?>("Msrp", GetMsrpImpl, out v)) return v; return GetMsrpImpl(); }
    }
    /// <summary>
    /// Msrp and Price are separate columns: Msrp 10 and Price 8 give a lifted difference of 2,
    /// while a null in either gives null.
    /// </summary>
    private decimal? GetMsrpImpl() { return (decimal?)GetColumnValue(TypedTable.MsrpColumn, typeof(decimal), true); }

    [DBDataType(typeof(decimal))]
    public virtual decimal? Price {
      get { decimal? v; if (GetInterceptor<decimal?>("Price", GetPriceImpl, out v)) return v; return GetPriceImpl(); }
    }
    private decimal? GetPriceImpl() { return (decimal?)GetColumnValue(TypedTable.PriceColumn, typeof(decimal), true); }

    [DBDataType(typeof(decimal))]
    public virtual decimal? PriceLevel1 {
      get { decimal? v; if (GetInterceptor<decimal?>("PriceLevel1", GetPriceLevel1Impl, out v)) return v; return GetPriceLevel1Impl(); }
    }
    /// <summary>
    /// The five PriceLevel getters differ only in their column, and each is an independent nullable
    /// decimal.
    /// </summary>
    private decimal? GetPriceLevel1Impl() { return (decimal?)GetColumnValue(TypedTable.PriceLevel1Column, typeof(decimal), true); }

    [DBDataType(typeof(decimal))]
    public virtual decimal? PriceLevel2 {
      get { decimal? v; if (GetInterceptor<decimal?>("PriceLevel2", GetPriceLevel2Impl, out v)) return v; return GetPriceLevel2Impl(); }
    }
    private decimal? GetPriceLevel2Impl() { return (decimal?)GetColumnValue(TypedTable.PriceLevel2Column, typeof(decimal), true); }

    [DBDataType(typeof(decimal))]
    public virtual decimal? PriceLevel3 {
      get { decimal? v; if (GetInterceptor<decimal?>("PriceLevel3", GetPriceLevel3Impl, out v)) return v; return GetPriceLevel3Impl(); }
    }
    private decimal? GetPriceLevel3Impl() { return (decimal?)GetColumnValue(TypedTable.PriceLevel3Column, typeof(decimal), true); }

    [DBDataType(typeof(decimal))]
    public virtual decimal? PriceLevel4 {
      get { decimal? v; if (GetInterceptor<decimal?>("PriceLevel4", GetPriceLevel4Impl, out v)) return v; return GetPriceLevel4Impl(); }
    }
    private decimal? GetPriceLevel4Impl() { return (decimal?)GetColumnValue(TypedTable.PriceLevel4Column, typeof(decimal), true); }

    [DBDataType(typeof(decimal))]
    public virtual decimal? PriceLevel5 {
      get { decimal? v; if (GetInterceptor<decimal?>("PriceLevel5", GetPriceLevel5Impl, out v)) return v; return GetPriceLevel5Impl(); }
    }
    private decimal? GetPriceLevel5Impl() { return (decimal?)GetColumnValue(TypedTable.PriceLevel5Column, typeof(decimal), true); }

    [DBDataType(typeof(string))]
    public virtual string Size {
      get { string v; if (GetInterceptor<string>("Size", GetSizeImpl, out v)) return v; return GetSizeImpl(); }
    }
    private string GetSizeImpl() { return (string)GetColumnValue(TypedTable.SizeColumn, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string Sku {
      get { string v; if (GetInterceptor<string>("Sku", GetSkuImpl, out v)) return v; return GetSkuImpl(); }
    }
    /// <summary>
    /// Sku and MfgPartNum are read as strings, so their values come back as stored, with no numeric
    /// conversion.
    /// </summary>
    private string GetSkuImpl() { return (string)GetColumnValue(TypedTable.SkuColumn, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string Udf1 {
      get { string v; if (GetInterceptor<string>("Udf1", GetUdf1Impl, out v)) return v; return GetUdf1Impl(); }
    }
    /// <summary>
    /// The five Udf getters read separate string columns and differ only in which column they pass.
    /// </summary>
    private string GetUdf1Impl() { return (string)GetColumnValue(TypedTable.Udf1Column, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string Udf2 {
      get { string v; if (GetInterceptor<string>("Udf2", GetUdf2Impl, out v)) return v; return GetUdf2Impl(); }
    }
    private string GetUdf2Impl() { return (string)GetColumnValue(TypedTable.Udf2Column, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string Udf3 {
      get { string v; if (GetInterceptor<string>("Udf3", GetUdf3Impl, out v)) return v; return GetUdf3Impl(); }
    }
    private string GetUdf3Impl() { return (string)GetColumnValue(TypedTable.Udf3Column, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string Udf4 {
      get { string v; if (GetInterceptor<string>("Udf4", GetUdf4Impl, out v)) return v; return GetUdf4Impl(); }
    }
    private string GetUdf4Impl() { return (string)GetColumnValue(TypedTable.Udf4Column, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string Udf5 {
      get { string v; if (GetInterceptor<string>("Udf5", GetUdf5Impl, out v)) return v; return GetUdf5Impl(); }
    }
    private string GetUdf5Impl() { return (string)GetColumnValue(TypedTable.Udf5Column, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string Vendor {
      get { string v; if (GetInterceptor<string>("Vendor", GetVendorImpl, out v)) return v; return GetVendorImpl(); }
    }
    /// <summary>
    /// Vendor and VendorItemNum end the column list and, like the rest, pass true as the third
    /// argument.
    /// </summary>
    private string GetVendorImpl() { return (string)GetColumnValue(TypedTable.VendorColumn, typeof(string), true); }

    [DBDataType(typeof(string))]
    public virtual string VendorItemNum {
      get { string v; if (GetInterceptor<string>("VendorItemNum", GetVendorItemNumImpl, out v)) return v; return GetVendorItemNumImpl(); }
    }
    private string GetVendorItemNumImpl() { return (string)GetColumnValue(TypedTable.VendorItemNumColumn, typeof(string), true); }

    /// <summary>
    /// Describes ItemNum as the key property for the persistence layer, under the entity type
    /// InvSearchView rather than this abstract base.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvSearchView), "ItemNum", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }
}
