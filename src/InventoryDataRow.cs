/*
 * Defines the abstract base row for items held in an InventoryDataTable. Each database column
 * appears as a typed property, and three properties look up parent rows. A read first asks
 * GetInterceptor, passing the property name and its private Get…Impl; the row reads the column
 * itself through GetColumnValue only when that call returns false. A write asks SetInterceptor and
 * falls back to Set…Impl, which calls SetColumnValue. All column access goes through TypedTable,
 * so these rows must belong to an InventoryDataTable.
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
  /// Abstract, so every row is an instance of a concrete subclass. The class supplies typed access
  /// only and keeps no fields of its own, so a row's state lives entirely in its DataRow storage.
  /// </summary>
  [Serializable]
  public abstract class InventoryDataRow : Entity, IRdbEntity
  {
    /// <summary>
    /// Only forwards the DataRowBuilder, which is how a DataTable row gets attached to its table
    /// and its storage slot.
    /// </summary>
    protected InventoryDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    /// <summary>
    /// Every Impl method reaches its DataColumn through this cast, so the cast runs on each
    /// property access. A row whose Table is not an InventoryDataTable throws InvalidCastException
    /// on its first property read or write.
    /// </summary>
    [BindingBrowsable(false)]
    public InventoryDataTable TypedTable { get { return (InventoryDataTable)Table; } }
    /// <summary>
    /// Static counterpart to TypedTable: returns the table type for this row type without needing
    /// an instance.
    /// </summary>
    public static Type GetTableType() { return typeof(InventoryDataTable); }

    /// <summary>
    /// The only column property with no setter and a non-nullable type. Its GetColumnValue call is
    /// also the only one that passes false as the last argument. Unboxing the returned object to
    /// long needs a boxed long, so a null result makes this getter throw instead of returning 0.
    /// </summary>
    [DBDataType(typeof(long))]
    public long ItemNum {
      // Read path shared by every property. GetInterceptor receives "ItemNum" and GetItemNumImpl.
      // If it returns true, v is the result; if it returns false, v is discarded and
      // GetItemNumImpl runs. For a stored item number of 1042 with no interceptor taking the read,
      // the path is GetItemNumImpl, then TypedTable.ItemNumColumn, then GetColumnValue returning a
      // boxed 1042, unboxed to 1042.
      get { long v; if (GetInterceptor<long>("ItemNum", GetItemNumImpl, out v)) return v; return GetItemNumImpl(); }
    }
    /// <summary>
    /// typeof(long) tells GetColumnValue which value type to expect. It matches the DBDataType
    /// attribute on the property, and each property keeps these two in agreement.
    /// </summary>
    private long GetItemNumImpl() { return (long)GetColumnValue(TypedTable.ItemNumColumn, typeof(long), false); }

    /// <summary>
    /// String columns cast the result with (string), so a null result stays null. A boxed value of
    /// another type would throw InvalidCastException at the cast.
    /// </summary>
    [DBDataType(typeof(string))]
    public string Description {
      get { string v; if (GetInterceptor<string>("Description", GetDescriptionImpl, out v)) return v; return GetDescriptionImpl(); }
      // Write path shared by every settable property. SetInterceptor receives the name, the new
      // value and SetDescriptionImpl, and its result is tested the opposite way from the getter.
      // True means the write was handled and SetDescriptionImpl is skipped. False means
      // SetDescriptionImpl stores the value itself.
      set { if (!SetInterceptor<string>("Description", value, SetDescriptionImpl)) SetDescriptionImpl(value); }
    }
    private string GetDescriptionImpl() { return (string)GetColumnValue(TypedTable.DescriptionColumn, typeof(string), true); }
    /// <summary>
    /// Passes the value to SetColumnValue unchanged. There is no trimming, length check or null
    /// replacement in this accessor, so an empty or null string arrives exactly as given.
    /// </summary>
    private void SetDescriptionImpl(string value) { SetColumnValue(TypedTable.DescriptionColumn, value); }

    /// <summary>
    /// Sku is also described by the static SkuEntityColumn at the end of the class. Both name the
    /// column "Sku" with type string, and the two must be renamed or retyped together.
    /// </summary>
    [DBDataType(typeof(string))]
    public string Sku {
      get { string v; if (GetInterceptor<string>("Sku", GetSkuImpl, out v)) return v; return GetSkuImpl(); }
      set { if (!SetInterceptor<string>("Sku", value, SetSkuImpl)) SetSkuImpl(value); }
    }
    private string GetSkuImpl() { return (string)GetColumnValue(TypedTable.SkuColumn, typeof(string), true); }
    private void SetSkuImpl(string value) { SetColumnValue(TypedTable.SkuColumn, value); }

    /// <summary>
    /// Boolean flags are nullable. GetColumnValue is asked for typeof(bool), but its result is
    /// unboxed to bool?. A null result gives null, and a boxed true or false gives that value.
    /// Callers face three states: AllowSales == true is false both for a stored false and for no
    /// value.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? AllowSales {
      get { bool? v; if (GetInterceptor<bool?>("AllowSales", GetAllowSalesImpl, out v)) return v; return GetAllowSalesImpl(); }
      // Assigning null is allowed and travels the same path as true or false; SetInterceptor sees
      // null as the value.
      set { if (!SetInterceptor<bool?>("AllowSales", value, SetAllowSalesImpl)) SetAllowSalesImpl(value); }
    }
    /// <summary>
    /// The (bool?) cast on an object succeeds for null and for a boxed bool. Any other boxed type
    /// throws InvalidCastException here rather than converting.
    /// </summary>
    private bool? GetAllowSalesImpl() { return (bool?)GetColumnValue(TypedTable.AllowSalesColumn, typeof(bool), true); }
    /// <summary>
    /// A bool? argument is boxed at the call: a value becomes a boxed bool, and null becomes a null
    /// object reference passed to SetColumnValue.
    /// </summary>
    private void SetAllowSalesImpl(bool? value) { SetColumnValue(TypedTable.AllowSalesColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? AllowSalesOrder {
      // The interceptor key is the literal "AllowSalesOrder". Renaming the property without
      // changing the string leaves the interceptor keyed to the old name, and the same holds for
      // every property here.
      get { bool? v; if (GetInterceptor<bool?>("AllowSalesOrder", GetAllowSalesOrderImpl, out v)) return v; return GetAllowSalesOrderImpl(); }
      set { if (!SetInterceptor<bool?>("AllowSalesOrder", value, SetAllowSalesOrderImpl)) SetAllowSalesOrderImpl(value); }
    }
    private bool? GetAllowSalesOrderImpl() { return (bool?)GetColumnValue(TypedTable.AllowSalesOrderColumn, typeof(bool), true); }
    /// <summary>
    /// Set…Impl methods are private and skip SetInterceptor. A call to one from elsewhere in this
    /// class would store the value without the interceptor ever seeing it.
    /// </summary>
    private void SetAllowSalesOrderImpl(bool? value) { SetColumnValue(TypedTable.AllowSalesOrderColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? AllowServiceOrder {
      get { bool? v; if (GetInterceptor<bool?>("AllowServiceOrder", GetAllowServiceOrderImpl, out v)) return v; return GetAllowServiceOrderImpl(); }
      set { if (!SetInterceptor<bool?>("AllowServiceOrder", value, SetAllowServiceOrderImpl)) SetAllowServiceOrderImpl(value); }
    }
    /// <summary>
    /// Reaches its column through TypedTable.AllowServiceOrderColumn. Every property here depends
    /// on a member of the same name plus "Column" existing on InventoryDataTable.
    /// </summary>
    private bool? GetAllowServiceOrderImpl() { return (bool?)GetColumnValue(TypedTable.AllowServiceOrderColumn, typeof(bool), true); }
    private void SetAllowServiceOrderImpl(bool? value) { SetColumnValue(TypedTable.AllowServiceOrderColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? AllowStorePrice {
      get { bool? v; if (GetInterceptor<bool?>("AllowStorePrice", GetAllowStorePriceImpl, out v)) return v; return GetAllowStorePriceImpl(); }
      set { if (!SetInterceptor<bool?>("AllowStorePrice", value, SetAllowStorePriceImpl)) SetAllowStorePriceImpl(value); }
    }
    /// <summary>
    /// typeof(bool) is passed even though the property type is bool?. The expected-type argument
    /// always names the underlying type, and nullability shows only in the cast and the last
    /// argument.
    /// </summary>
    private bool? GetAllowStorePriceImpl() { return (bool?)GetColumnValue(TypedTable.AllowStorePriceColumn, typeof(bool), true); }
    private void SetAllowStorePriceImpl(bool? value) { SetColumnValue(TypedTable.AllowStorePriceColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? ApplyRestockingFee {
      get { bool? v; if (GetInterceptor<bool?>("ApplyRestockingFee", GetApplyRestockingFeeImpl, out v)) return v; return GetApplyRestockingFeeImpl(); }
      set { if (!SetInterceptor<bool?>("ApplyRestockingFee", value, SetApplyRestockingFeeImpl)) SetApplyRestockingFeeImpl(value); }
    }
    private bool? GetApplyRestockingFeeImpl() { return (bool?)GetColumnValue(TypedTable.ApplyRestockingFeeColumn, typeof(bool), true); }
    private void SetApplyRestockingFeeImpl(bool? value) { SetColumnValue(TypedTable.ApplyRestockingFeeColumn, value); }

    /// <summary>
    /// Several text columns come paired with a bool? column of the same name plus "Locked", such as
    /// Attribute with AttributeLocked and Attribute2 with Attribute2Locked. These accessors read
    /// and write each member of a pair on its own; setting Attribute leaves AttributeLocked
    /// unchanged.
    /// </summary>
    [DBDataType(typeof(string))]
    public string Attribute {
      get { string v; if (GetInterceptor<string>("Attribute", GetAttributeImpl, out v)) return v; return GetAttributeImpl(); }
      set { if (!SetInterceptor<string>("Attribute", value, SetAttributeImpl)) SetAttributeImpl(value); }
    }
    private string GetAttributeImpl() { return (string)GetColumnValue(TypedTable.AttributeColumn, typeof(string), true); }
    private void SetAttributeImpl(string value) { SetColumnValue(TypedTable.AttributeColumn, value); }

    [DBDataType(typeof(string))]
    public string Attribute2 {
      get { string v; if (GetInterceptor<string>("Attribute2", GetAttribute2Impl, out v)) return v; return GetAttribute2Impl(); }
      set { if (!SetInterceptor<string>("Attribute2", value, SetAttribute2Impl)) SetAttribute2Impl(value); }
    }
    private string GetAttribute2Impl() { return (string)GetColumnValue(TypedTable.Attribute2Column, typeof(string), true); }
    private void SetAttribute2Impl(string value) { SetColumnValue(TypedTable.Attribute2Column, value); }

    /// <summary>
    /// One of the "Locked" companions, declared apart from its Attribute2 partner and handled
    /// exactly like any other bool? flag.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? Attribute2Locked {
      get { bool? v; if (GetInterceptor<bool?>("Attribute2Locked", GetAttribute2LockedImpl, out v)) return v; return GetAttribute2LockedImpl(); }
      set { if (!SetInterceptor<bool?>("Attribute2Locked", value, SetAttribute2LockedImpl)) SetAttribute2LockedImpl(value); }
    }
    private bool? GetAttribute2LockedImpl() { return (bool?)GetColumnValue(TypedTable.Attribute2LockedColumn, typeof(bool), true); }
    private void SetAttribute2LockedImpl(bool? value) { SetColumnValue(TypedTable.Attribute2LockedColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? AttributeLocked {
      get { bool? v; if (GetInterceptor<bool?>("AttributeLocked", GetAttributeLockedImpl, out v)) return v; return GetAttributeLockedImpl(); }
      set { if (!SetInterceptor<bool?>("AttributeLocked", value, SetAttributeLockedImpl)) SetAttributeLockedImpl(value); }
    }
    private bool? GetAttributeLockedImpl() { return (bool?)GetColumnValue(TypedTable.AttributeLockedColumn, typeof(bool), true); }
    private void SetAttributeLockedImpl(bool? value) { SetColumnValue(TypedTable.AttributeLockedColumn, value); }

    /// <summary>
    /// A nullable long, unlike the non-nullable ItemNum. CompanyCodeEntityColumn at the end of the
    /// class also describes it with the same name and type, so the two must change together.
    /// </summary>
    [DBDataType(typeof(long))]
    public long? CompanyCode {
      get { long? v; if (GetInterceptor<long?>("CompanyCode", GetCompanyCodeImpl, out v)) return v; return GetCompanyCodeImpl(); }
      set { if (!SetInterceptor<long?>("CompanyCode", value, SetCompanyCodeImpl)) SetCompanyCodeImpl(value); }
    }
    /// <summary>
    /// The cast to long? accepts null or a boxed long. A boxed int or decimal would throw instead
    /// of widening, because unboxing needs the exact type.
    /// </summary>
    private long? GetCompanyCodeImpl() { return (long?)GetColumnValue(TypedTable.CompanyCodeColumn, typeof(long), true); }
    private void SetCompanyCodeImpl(long? value) { SetColumnValue(TypedTable.CompanyCodeColumn, value); }

    /// <summary>
    /// Amount columns use decimal?, so arithmetic on them is lifted. Cost * 2 gives 9.00m when Cost
    /// is 4.50m, but null when Cost holds no value, not 0. Sums over rows need to handle null
    /// explicitly.
    /// </summary>
    [DBDataType(typeof(decimal))]
    public decimal? Cost {
      get { decimal? v; if (GetInterceptor<decimal?>("Cost", GetCostImpl, out v)) return v; return GetCostImpl(); }
      set { if (!SetInterceptor<decimal?>("Cost", value, SetCostImpl)) SetCostImpl(value); }
    }
    private decimal? GetCostImpl() { return (decimal?)GetColumnValue(TypedTable.CostColumn, typeof(decimal), true); }
    private void SetCostImpl(decimal? value) { SetColumnValue(TypedTable.CostColumn, value); }

    /// <summary>
    /// CostLocked is stored independently of Cost; writing Cost here neither checks nor changes it.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? CostLocked {
      get { bool? v; if (GetInterceptor<bool?>("CostLocked", GetCostLockedImpl, out v)) return v; return GetCostLockedImpl(); }
      set { if (!SetInterceptor<bool?>("CostLocked", value, SetCostLockedImpl)) SetCostLockedImpl(value); }
    }
    private bool? GetCostLockedImpl() { return (bool?)GetColumnValue(TypedTable.CostLockedColumn, typeof(bool), true); }
    private void SetCostLockedImpl(bool? value) { SetColumnValue(TypedTable.CostLockedColumn, value); }

    /// <summary>
    /// A free string with no check against a list of allowed values in this accessor; whatever is
    /// assigned is stored.
    /// </summary>
    [DBDataType(typeof(string))]
    public string DefaultReturnType {
      get { string v; if (GetInterceptor<string>("DefaultReturnType", GetDefaultReturnTypeImpl, out v)) return v; return GetDefaultReturnTypeImpl(); }
      set { if (!SetInterceptor<string>("DefaultReturnType", value, SetDefaultReturnTypeImpl)) SetDefaultReturnTypeImpl(value); }
    }
    private string GetDefaultReturnTypeImpl() { return (string)GetColumnValue(TypedTable.DefaultReturnTypeColumn, typeof(string), true); }
    private void SetDefaultReturnTypeImpl(string value) { SetColumnValue(TypedTable.DefaultReturnTypeColumn, value); }

    /// <summary>
    /// Description2 through Description4 repeat the Description pattern, each with its own "Locked"
    /// flag further down.
    /// </summary>
    [DBDataType(typeof(string))]
    public string Description2 {
      get { string v; if (GetInterceptor<string>("Description2", GetDescription2Impl, out v)) return v; return GetDescription2Impl(); }
      set { if (!SetInterceptor<string>("Description2", value, SetDescription2Impl)) SetDescription2Impl(value); }
    }
    private string GetDescription2Impl() { return (string)GetColumnValue(TypedTable.Description2Column, typeof(string), true); }
    private void SetDescription2Impl(string value) { SetColumnValue(TypedTable.Description2Column, value); }

    [DBDataType(typeof(bool))]
    public bool? Description2Locked {
      get { bool? v; if (GetInterceptor<bool?>("Description2Locked", GetDescription2LockedImpl, out v)) return v; return GetDescription2LockedImpl(); }
      set { if (!SetInterceptor<bool?>("Description2Locked", value, SetDescription2LockedImpl)) SetDescription2LockedImpl(value); }
    }
    private bool? GetDescription2LockedImpl() { return (bool?)GetColumnValue(TypedTable.Description2LockedColumn, typeof(bool), true); }
    private void SetDescription2LockedImpl(bool? value) { SetColumnValue(TypedTable.Description2LockedColumn, value); }

    [DBDataType(typeof(string))]
    public string Description3 {
      get { string v; if (GetInterceptor<string>("Description3", GetDescription3Impl, out v)) return v; return GetDescription3Impl(); }
      set { if (!SetInterceptor<string>("Description3", value, SetDescription3Impl)) SetDescription3Impl(value); }
    }
    private string GetDescription3Impl() { return (string)GetColumnValue(TypedTable.Description3Column, typeof(string), true); }
    private void SetDescription3Impl(string value) { SetColumnValue(TypedTable.Description3Column, value); }

    [DBDataType(typeof(bool))]
    public bool? Description3Locked {
      get { bool? v; if (GetInterceptor<bool?>("Description3Locked", GetDescription3LockedImpl, out v)) return v; return GetDescription3LockedImpl(); }
      set { if (!SetInterceptor<bool?>("Description3Locked", value, SetDescription3LockedImpl)) SetDescription3LockedImpl(value); }
    }
    private bool? GetDescription3LockedImpl() { return (bool?)GetColumnValue(TypedTable.Description3LockedColumn, typeof(bool), true); }
    private void SetDescription3LockedImpl(bool? value) { SetColumnValue(TypedTable.Description3LockedColumn, value); }

    [DBDataType(typeof(string))]
    public string Description4 {
      get { string v; if (GetInterceptor<string>("Description4", GetDescription4Impl, out v)) return v; return GetDescription4Impl(); }
      set { if (!SetInterceptor<string>("Description4", value, SetDescription4Impl)) SetDescription4Impl(value); }
    }
    private string GetDescription4Impl() { return (string)GetColumnValue(TypedTable.Description4Column, typeof(string), true); }
    private void SetDescription4Impl(string value) { SetColumnValue(TypedTable.Description4Column, value); }

    [DBDataType(typeof(bool))]
    public bool? Description4Locked {
      get { bool? v; if (GetInterceptor<bool?>("Description4Locked", GetDescription4LockedImpl, out v)) return v; return GetDescription4LockedImpl(); }
      set { if (!SetInterceptor<bool?>("Description4Locked", value, SetDescription4LockedImpl)) SetDescription4LockedImpl(value); }
    }
    private bool? GetDescription4LockedImpl() { return (bool?)GetColumnValue(TypedTable.Description4LockedColumn, typeof(bool), true); }
    private void SetDescription4LockedImpl(bool? value) { SetColumnValue(TypedTable.Description4LockedColumn, value); }

    /// <summary>
    /// DescriptionLocked comes after Description4Locked in the declaration order, yet it belongs to
    /// Description; each flag is tied to its column only by name.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? DescriptionLocked {
      get { bool? v; if (GetInterceptor<bool?>("DescriptionLocked", GetDescriptionLockedImpl, out v)) return v; return GetDescriptionLockedImpl(); }
      set { if (!SetInterceptor<bool?>("DescriptionLocked", value, SetDescriptionLockedImpl)) SetDescriptionLockedImpl(value); }
    }
    private bool? GetDescriptionLockedImpl() { return (bool?)GetColumnValue(TypedTable.DescriptionLockedColumn, typeof(bool), true); }
    private void SetDescriptionLockedImpl(bool? value) { SetColumnValue(TypedTable.DescriptionLockedColumn, value); }

    /// <summary>
    /// Another decimal? amount. Nothing here limits its sign or range, so negative values pass
    /// through to SetColumnValue.
    /// </summary>
    [DBDataType(typeof(decimal))]
    public decimal? EmpSpiffAmt {
      get { decimal? v; if (GetInterceptor<decimal?>("EmpSpiffAmt", GetEmpSpiffAmtImpl, out v)) return v; return GetEmpSpiffAmtImpl(); }
      set { if (!SetInterceptor<decimal?>("EmpSpiffAmt", value, SetEmpSpiffAmtImpl)) SetEmpSpiffAmtImpl(value); }
    }
    private decimal? GetEmpSpiffAmtImpl() { return (decimal?)GetColumnValue(TypedTable.EmpSpiffAmtColumn, typeof(decimal), true); }
    private void SetEmpSpiffAmtImpl(decimal? value) { SetColumnValue(TypedTable.EmpSpiffAmtColumn, value); }

    /// <summary>
    /// EnforceSN is a plain bool? flag. These accessors do not compare it with any other column
    /// when it is read or written.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? EnforceSN {
      get { bool? v; if (GetInterceptor<bool?>("EnforceSN", GetEnforceSNImpl, out v)) return v; return GetEnforceSNImpl(); }
      set { if (!SetInterceptor<bool?>("EnforceSN", value, SetEnforceSNImpl)) SetEnforceSNImpl(value); }
    }
    private bool? GetEnforceSNImpl() { return (bool?)GetColumnValue(TypedTable.EnforceSNColumn, typeof(bool), true); }
    private void SetEnforceSNImpl(bool? value) { SetColumnValue(TypedTable.EnforceSNColumn, value); }

    /// <summary>
    /// Inactive, like every bool? here, may read as null for a row that never had a value stored.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? Inactive {
      get { bool? v; if (GetInterceptor<bool?>("Inactive", GetInactiveImpl, out v)) return v; return GetInactiveImpl(); }
      set { if (!SetInterceptor<bool?>("Inactive", value, SetInactiveImpl)) SetInactiveImpl(value); }
    }
    private bool? GetInactiveImpl() { return (bool?)GetColumnValue(TypedTable.InactiveColumn, typeof(bool), true); }
    private void SetInactiveImpl(bool? value) { SetColumnValue(TypedTable.InactiveColumn, value); }

    /// <summary>
    /// Companion flag to Inactive, following the same naming pairing as the text columns.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? InactiveLocked {
      get { bool? v; if (GetInterceptor<bool?>("InactiveLocked", GetInactiveLockedImpl, out v)) return v; return GetInactiveLockedImpl(); }
      set { if (!SetInterceptor<bool?>("InactiveLocked", value, SetInactiveLockedImpl)) SetInactiveLockedImpl(value); }
    }
    private bool? GetInactiveLockedImpl() { return (bool?)GetColumnValue(TypedTable.InactiveLockedColumn, typeof(bool), true); }
    private void SetInactiveLockedImpl(bool? value) { SetColumnValue(TypedTable.InactiveLockedColumn, value); }

    /// <summary>
    /// InitialPriceLocked has no InitialPrice property in this class; it is read and written as a
    /// standalone flag.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? InitialPriceLocked {
      get { bool? v; if (GetInterceptor<bool?>("InitialPriceLocked", GetInitialPriceLockedImpl, out v)) return v; return GetInitialPriceLockedImpl(); }
      set { if (!SetInterceptor<bool?>("InitialPriceLocked", value, SetInitialPriceLockedImpl)) SetInitialPriceLockedImpl(value); }
    }
    private bool? GetInitialPriceLockedImpl() { return (bool?)GetColumnValue(TypedTable.InitialPriceLockedColumn, typeof(bool), true); }
    private void SetInitialPriceLockedImpl(bool? value) { SetColumnValue(TypedTable.InitialPriceLockedColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsARPayment {
      get { bool? v; if (GetInterceptor<bool?>("IsARPayment", GetIsARPaymentImpl, out v)) return v; return GetIsARPaymentImpl(); }
      set { if (!SetInterceptor<bool?>("IsARPayment", value, SetIsARPaymentImpl)) SetIsARPaymentImpl(value); }
    }
    private bool? GetIsARPaymentImpl() { return (bool?)GetColumnValue(TypedTable.IsARPaymentColumn, typeof(bool), true); }
    private void SetIsARPaymentImpl(bool? value) { SetColumnValue(TypedTable.IsARPaymentColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsFlashItem {
      get { bool? v; if (GetInterceptor<bool?>("IsFlashItem", GetIsFlashItemImpl, out v)) return v; return GetIsFlashItemImpl(); }
      set { if (!SetInterceptor<bool?>("IsFlashItem", value, SetIsFlashItemImpl)) SetIsFlashItemImpl(value); }
    }
    private bool? GetIsFlashItemImpl() { return (bool?)GetColumnValue(TypedTable.IsFlashItemColumn, typeof(bool), true); }
    private void SetIsFlashItemImpl(bool? value) { SetColumnValue(TypedTable.IsFlashItemColumn, value); }

    /// <summary>
    /// The Is… flags are independent bool? columns. For example, IsKit and IsPackage can both be
    /// true, because neither setter reads the other.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? IsFoodItem {
      get { bool? v; if (GetInterceptor<bool?>("IsFoodItem", GetIsFoodItemImpl, out v)) return v; return GetIsFoodItemImpl(); }
      set { if (!SetInterceptor<bool?>("IsFoodItem", value, SetIsFoodItemImpl)) SetIsFoodItemImpl(value); }
    }
    private bool? GetIsFoodItemImpl() { return (bool?)GetColumnValue(TypedTable.IsFoodItemColumn, typeof(bool), true); }
    private void SetIsFoodItemImpl(bool? value) { SetColumnValue(TypedTable.IsFoodItemColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsKit {
      get { bool? v; if (GetInterceptor<bool?>("IsKit", GetIsKitImpl, out v)) return v; return GetIsKitImpl(); }
      set { if (!SetInterceptor<bool?>("IsKit", value, SetIsKitImpl)) SetIsKitImpl(value); }
    }
    private bool? GetIsKitImpl() { return (bool?)GetColumnValue(TypedTable.IsKitColumn, typeof(bool), true); }
    private void SetIsKitImpl(bool? value) { SetColumnValue(TypedTable.IsKitColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsNonInventory {
      get { bool? v; if (GetInterceptor<bool?>("IsNonInventory", GetIsNonInventoryImpl, out v)) return v; return GetIsNonInventoryImpl(); }
      set { if (!SetInterceptor<bool?>("IsNonInventory", value, SetIsNonInventoryImpl)) SetIsNonInventoryImpl(value); }
    }
    private bool? GetIsNonInventoryImpl() { return (bool?)GetColumnValue(TypedTable.IsNonInventoryColumn, typeof(bool), true); }
    private void SetIsNonInventoryImpl(bool? value) { SetColumnValue(TypedTable.IsNonInventoryColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsPackage {
      get { bool? v; if (GetInterceptor<bool?>("IsPackage", GetIsPackageImpl, out v)) return v; return GetIsPackageImpl(); }
      set { if (!SetInterceptor<bool?>("IsPackage", value, SetIsPackageImpl)) SetIsPackageImpl(value); }
    }
    private bool? GetIsPackageImpl() { return (bool?)GetColumnValue(TypedTable.IsPackageColumn, typeof(bool), true); }
    private void SetIsPackageImpl(bool? value) { SetColumnValue(TypedTable.IsPackageColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsStyleMainItem {
      get { bool? v; if (GetInterceptor<bool?>("IsStyleMainItem", GetIsStyleMainItemImpl, out v)) return v; return GetIsStyleMainItemImpl(); }
      set { if (!SetInterceptor<bool?>("IsStyleMainItem", value, SetIsStyleMainItemImpl)) SetIsStyleMainItemImpl(value); }
    }
    private bool? GetIsStyleMainItemImpl() { return (bool?)GetColumnValue(TypedTable.IsStyleMainItemColumn, typeof(bool), true); }
    private void SetIsStyleMainItemImpl(bool? value) { SetColumnValue(TypedTable.IsStyleMainItemColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsTaxable {
      get { bool? v; if (GetInterceptor<bool?>("IsTaxable", GetIsTaxableImpl, out v)) return v; return GetIsTaxableImpl(); }
      set { if (!SetInterceptor<bool?>("IsTaxable", value, SetIsTaxableImpl)) SetIsTaxableImpl(value); }
    }
    private bool? GetIsTaxableImpl() { return (bool?)GetColumnValue(TypedTable.IsTaxableColumn, typeof(bool), true); }
    private void SetIsTaxableImpl(bool? value) { SetColumnValue(TypedTable.IsTaxableColumn, value); }

    /// <summary>
    /// IsUOMSubItem sits with UseUnitOfMeasure, UseUOMPrompt and UOMDescription further down, and
    /// each is read and written through its own column only.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? IsUOMSubItem {
      get { bool? v; if (GetInterceptor<bool?>("IsUOMSubItem", GetIsUOMSubItemImpl, out v)) return v; return GetIsUOMSubItemImpl(); }
      set { if (!SetInterceptor<bool?>("IsUOMSubItem", value, SetIsUOMSubItemImpl)) SetIsUOMSubItemImpl(value); }
    }
    private bool? GetIsUOMSubItemImpl() { return (bool?)GetColumnValue(TypedTable.IsUOMSubItemColumn, typeof(bool), true); }
    private void SetIsUOMSubItemImpl(bool? value) { SetColumnValue(TypedTable.IsUOMSubItemColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsWebItem {
      get { bool? v; if (GetInterceptor<bool?>("IsWebItem", GetIsWebItemImpl, out v)) return v; return GetIsWebItemImpl(); }
      set { if (!SetInterceptor<bool?>("IsWebItem", value, SetIsWebItemImpl)) SetIsWebItemImpl(value); }
    }
    private bool? GetIsWebItemImpl() { return (bool?)GetColumnValue(TypedTable.IsWebItemColumn, typeof(bool), true); }
    private void SetIsWebItemImpl(bool? value) { SetColumnValue(TypedTable.IsWebItemColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsWebOnly {
      get { bool? v; if (GetInterceptor<bool?>("IsWebOnly", GetIsWebOnlyImpl, out v)) return v; return GetIsWebOnlyImpl(); }
      set { if (!SetInterceptor<bool?>("IsWebOnly", value, SetIsWebOnlyImpl)) SetIsWebOnlyImpl(value); }
    }
    private bool? GetIsWebOnlyImpl() { return (bool?)GetColumnValue(TypedTable.IsWebOnlyColumn, typeof(bool), true); }
    private void SetIsWebOnlyImpl(bool? value) { SetColumnValue(TypedTable.IsWebOnlyColumn, value); }

    /// <summary>
    /// Max and Min are int?, while ItemNum and the code columns are long. Assigning a long to them
    /// needs an explicit cast, which wraps silently outside the int range in the default unchecked
    /// context.
    /// </summary>
    [DBDataType(typeof(int))]
    public int? Max {
      get { int? v; if (GetInterceptor<int?>("Max", GetMaxImpl, out v)) return v; return GetMaxImpl(); }
      set { if (!SetInterceptor<int?>("Max", value, SetMaxImpl)) SetMaxImpl(value); }
    }
    private int? GetMaxImpl() { return (int?)GetColumnValue(TypedTable.MaxColumn, typeof(int), true); }
    private void SetMaxImpl(int? value) { SetColumnValue(TypedTable.MaxColumn, value); }

    /// <summary>
    /// MfgPartNum is a string, so leading zeros and letters are kept exactly as assigned.
    /// </summary>
    [DBDataType(typeof(string))]
    public string MfgPartNum {
      get { string v; if (GetInterceptor<string>("MfgPartNum", GetMfgPartNumImpl, out v)) return v; return GetMfgPartNumImpl(); }
      set { if (!SetInterceptor<string>("MfgPartNum", value, SetMfgPartNumImpl)) SetMfgPartNumImpl(value); }
    }
    private string GetMfgPartNumImpl() { return (string)GetColumnValue(TypedTable.MfgPartNumColumn, typeof(string), true); }
    private void SetMfgPartNumImpl(string value) { SetColumnValue(TypedTable.MfgPartNumColumn, value); }

    /// <summary>
    /// The accessors do not compare Min with Max. Either can be null or any int, so Min 10 with Max
    /// 5 is stored as given.
    /// </summary>
    [DBDataType(typeof(int))]
    public int? Min {
      get { int? v; if (GetInterceptor<int?>("Min", GetMinImpl, out v)) return v; return GetMinImpl(); }
      set { if (!SetInterceptor<int?>("Min", value, SetMinImpl)) SetMinImpl(value); }
    }
    private int? GetMinImpl() { return (int?)GetColumnValue(TypedTable.MinColumn, typeof(int), true); }
    private void SetMinImpl(int? value) { SetColumnValue(TypedTable.MinColumn, value); }

    /// <summary>
    /// MinPrice and Price are separate decimal? columns. Setting Price below MinPrice is not
    /// checked in these accessors.
    /// </summary>
    [DBDataType(typeof(decimal))]
    public decimal? MinPrice {
      get { decimal? v; if (GetInterceptor<decimal?>("MinPrice", GetMinPriceImpl, out v)) return v; return GetMinPriceImpl(); }
      set { if (!SetInterceptor<decimal?>("MinPrice", value, SetMinPriceImpl)) SetMinPriceImpl(value); }
    }
    private decimal? GetMinPriceImpl() { return (decimal?)GetColumnValue(TypedTable.MinPriceColumn, typeof(decimal), true); }
    private void SetMinPriceImpl(decimal? value) { SetColumnValue(TypedTable.MinPriceColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? MsrpLocked {
      get { bool? v; if (GetInterceptor<bool?>("MsrpLocked", GetMsrpLockedImpl, out v)) return v; return GetMsrpLockedImpl(); }
      set { if (!SetInterceptor<bool?>("MsrpLocked", value, SetMsrpLockedImpl)) SetMsrpLockedImpl(value); }
    }
    private bool? GetMsrpLockedImpl() { return (bool?)GetColumnValue(TypedTable.MsrpLockedColumn, typeof(bool), true); }
    private void SetMsrpLockedImpl(bool? value) { SetColumnValue(TypedTable.MsrpLockedColumn, value); }

    /// <summary>
    /// Noncommission, Nondiscount and NonReturnable are ordinary bool? flags stored as given; none
    /// of them changes any other column when set.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? Noncommission {
      get { bool? v; if (GetInterceptor<bool?>("Noncommission", GetNoncommissionImpl, out v)) return v; return GetNoncommissionImpl(); }
      set { if (!SetInterceptor<bool?>("Noncommission", value, SetNoncommissionImpl)) SetNoncommissionImpl(value); }
    }
    private bool? GetNoncommissionImpl() { return (bool?)GetColumnValue(TypedTable.NoncommissionColumn, typeof(bool), true); }
    private void SetNoncommissionImpl(bool? value) { SetColumnValue(TypedTable.NoncommissionColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? Nondiscount {
      get { bool? v; if (GetInterceptor<bool?>("Nondiscount", GetNondiscountImpl, out v)) return v; return GetNondiscountImpl(); }
      set { if (!SetInterceptor<bool?>("Nondiscount", value, SetNondiscountImpl)) SetNondiscountImpl(value); }
    }
    private bool? GetNondiscountImpl() { return (bool?)GetColumnValue(TypedTable.NondiscountColumn, typeof(bool), true); }
    private void SetNondiscountImpl(bool? value) { SetColumnValue(TypedTable.NondiscountColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? NonReturnable {
      get { bool? v; if (GetInterceptor<bool?>("NonReturnable", GetNonReturnableImpl, out v)) return v; return GetNonReturnableImpl(); }
      set { if (!SetInterceptor<bool?>("NonReturnable", value, SetNonReturnableImpl)) SetNonReturnableImpl(value); }
    }
    private bool? GetNonReturnableImpl() { return (bool?)GetColumnValue(TypedTable.NonReturnableColumn, typeof(bool), true); }
    private void SetNonReturnableImpl(bool? value) { SetColumnValue(TypedTable.NonReturnableColumn, value); }

    /// <summary>
    /// Notes and NotesInternal are separate string columns with identical accessors; nothing here
    /// copies text from one to the other.
    /// </summary>
    [DBDataType(typeof(string))]
    public string Notes {
      get { string v; if (GetInterceptor<string>("Notes", GetNotesImpl, out v)) return v; return GetNotesImpl(); }
      set { if (!SetInterceptor<string>("Notes", value, SetNotesImpl)) SetNotesImpl(value); }
    }
    private string GetNotesImpl() { return (string)GetColumnValue(TypedTable.NotesColumn, typeof(string), true); }
    private void SetNotesImpl(string value) { SetColumnValue(TypedTable.NotesColumn, value); }

    [DBDataType(typeof(string))]
    public string NotesInternal {
      get { string v; if (GetInterceptor<string>("NotesInternal", GetNotesInternalImpl, out v)) return v; return GetNotesInternalImpl(); }
      set { if (!SetInterceptor<string>("NotesInternal", value, SetNotesInternalImpl)) SetNotesInternalImpl(value); }
    }
    private string GetNotesInternalImpl() { return (string)GetColumnValue(TypedTable.NotesInternalColumn, typeof(string), true); }
    private void SetNotesInternalImpl(string value) { SetColumnValue(TypedTable.NotesInternalColumn, value); }

    /// <summary>
    /// Price is read and written independently of Cost, MinPrice and the "Locked" flags, so a
    /// caller that wants those rules applied has to apply them itself.
    /// </summary>
    [DBDataType(typeof(decimal))]
    public decimal? Price {
      get { decimal? v; if (GetInterceptor<decimal?>("Price", GetPriceImpl, out v)) return v; return GetPriceImpl(); }
      set { if (!SetInterceptor<decimal?>("Price", value, SetPriceImpl)) SetPriceImpl(value); }
    }
    private decimal? GetPriceImpl() { return (decimal?)GetColumnValue(TypedTable.PriceColumn, typeof(decimal), true); }
    private void SetPriceImpl(decimal? value) { SetColumnValue(TypedTable.PriceColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? PriceLocked {
      get { bool? v; if (GetInterceptor<bool?>("PriceLocked", GetPriceLockedImpl, out v)) return v; return GetPriceLockedImpl(); }
      set { if (!SetInterceptor<bool?>("PriceLocked", value, SetPriceLockedImpl)) SetPriceLockedImpl(value); }
    }
    private bool? GetPriceLockedImpl() { return (bool?)GetColumnValue(TypedTable.PriceLockedColumn, typeof(bool), true); }
    private void SetPriceLockedImpl(bool? value) { SetColumnValue(TypedTable.PriceLockedColumn, value); }

    /// <summary>
    /// QtyPricing is stored as a single string with no parsing here, and it is independent of the
    /// UseQtyPricing flag below.
    /// </summary>
    [DBDataType(typeof(string))]
    public string QtyPricing {
      get { string v; if (GetInterceptor<string>("QtyPricing", GetQtyPricingImpl, out v)) return v; return GetQtyPricingImpl(); }
      set { if (!SetInterceptor<string>("QtyPricing", value, SetQtyPricingImpl)) SetQtyPricingImpl(value); }
    }
    private string GetQtyPricingImpl() { return (string)GetColumnValue(TypedTable.QtyPricingColumn, typeof(string), true); }
    private void SetQtyPricingImpl(string value) { SetColumnValue(TypedTable.QtyPricingColumn, value); }

    /// <summary>
    /// SellByWeight and SellByWeightUnit are separate columns. Setting the flag does not require or
    /// fill in a unit.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? SellByWeight {
      get { bool? v; if (GetInterceptor<bool?>("SellByWeight", GetSellByWeightImpl, out v)) return v; return GetSellByWeightImpl(); }
      set { if (!SetInterceptor<bool?>("SellByWeight", value, SetSellByWeightImpl)) SetSellByWeightImpl(value); }
    }
    private bool? GetSellByWeightImpl() { return (bool?)GetColumnValue(TypedTable.SellByWeightColumn, typeof(bool), true); }
    private void SetSellByWeightImpl(bool? value) { SetColumnValue(TypedTable.SellByWeightColumn, value); }

    [DBDataType(typeof(string))]
    public string SellByWeightUnit {
      get { string v; if (GetInterceptor<string>("SellByWeightUnit", GetSellByWeightUnitImpl, out v)) return v; return GetSellByWeightUnitImpl(); }
      set { if (!SetInterceptor<string>("SellByWeightUnit", value, SetSellByWeightUnitImpl)) SetSellByWeightUnitImpl(value); }
    }
    private string GetSellByWeightUnitImpl() { return (string)GetColumnValue(TypedTable.SellByWeightUnitColumn, typeof(string), true); }
    private void SetSellByWeightUnitImpl(string value) { SetColumnValue(TypedTable.SellByWeightUnitColumn, value); }

    /// <summary>
    /// Size is text, not a number. Comparisons and sorting on it follow string rules, so "10" sorts
    /// before "9".
    /// </summary>
    [DBDataType(typeof(string))]
    public string Size {
      get { string v; if (GetInterceptor<string>("Size", GetSizeImpl, out v)) return v; return GetSizeImpl(); }
      set { if (!SetInterceptor<string>("Size", value, SetSizeImpl)) SetSizeImpl(value); }
    }
    private string GetSizeImpl() { return (string)GetColumnValue(TypedTable.SizeColumn, typeof(string), true); }
    private void SetSizeImpl(string value) { SetColumnValue(TypedTable.SizeColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? SizeLocked {
      get { bool? v; if (GetInterceptor<bool?>("SizeLocked", GetSizeLockedImpl, out v)) return v; return GetSizeLockedImpl(); }
      set { if (!SetInterceptor<bool?>("SizeLocked", value, SetSizeLockedImpl)) SetSizeLockedImpl(value); }
    }
    private bool? GetSizeLockedImpl() { return (bool?)GetColumnValue(TypedTable.SizeLockedColumn, typeof(bool), true); }
    private void SetSizeLockedImpl(bool? value) { SetColumnValue(TypedTable.SizeLockedColumn, value); }

    /// <summary>
    /// StaticPriceFlag is one more bool? flag; setting it leaves Price unchanged.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? StaticPriceFlag {
      get { bool? v; if (GetInterceptor<bool?>("StaticPriceFlag", GetStaticPriceFlagImpl, out v)) return v; return GetStaticPriceFlagImpl(); }
      set { if (!SetInterceptor<bool?>("StaticPriceFlag", value, SetStaticPriceFlagImpl)) SetStaticPriceFlagImpl(value); }
    }
    private bool? GetStaticPriceFlagImpl() { return (bool?)GetColumnValue(TypedTable.StaticPriceFlagColumn, typeof(bool), true); }
    private void SetStaticPriceFlagImpl(bool? value) { SetColumnValue(TypedTable.StaticPriceFlagColumn, value); }

    /// <summary>
    /// Udf1 through Udf5 are five identical string columns that differ only in name and column.
    /// </summary>
    [DBDataType(typeof(string))]
    public string Udf1 {
      get { string v; if (GetInterceptor<string>("Udf1", GetUdf1Impl, out v)) return v; return GetUdf1Impl(); }
      set { if (!SetInterceptor<string>("Udf1", value, SetUdf1Impl)) SetUdf1Impl(value); }
    }
    private string GetUdf1Impl() { return (string)GetColumnValue(TypedTable.Udf1Column, typeof(string), true); }
    private void SetUdf1Impl(string value) { SetColumnValue(TypedTable.Udf1Column, value); }

    [DBDataType(typeof(string))]
    public string Udf2 {
      get { string v; if (GetInterceptor<string>("Udf2", GetUdf2Impl, out v)) return v; return GetUdf2Impl(); }
      set { if (!SetInterceptor<string>("Udf2", value, SetUdf2Impl)) SetUdf2Impl(value); }
    }
    private string GetUdf2Impl() { return (string)GetColumnValue(TypedTable.Udf2Column, typeof(string), true); }
    private void SetUdf2Impl(string value) { SetColumnValue(TypedTable.Udf2Column, value); }

    [DBDataType(typeof(string))]
    public string Udf3 {
      get { string v; if (GetInterceptor<string>("Udf3", GetUdf3Impl, out v)) return v; return GetUdf3Impl(); }
      set { if (!SetInterceptor<string>("Udf3", value, SetUdf3Impl)) SetUdf3Impl(value); }
    }
    private string GetUdf3Impl() { return (string)GetColumnValue(TypedTable.Udf3Column, typeof(string), true); }
    private void SetUdf3Impl(string value) { SetColumnValue(TypedTable.Udf3Column, value); }

    [DBDataType(typeof(string))]
    public string Udf4 {
      get { string v; if (GetInterceptor<string>("Udf4", GetUdf4Impl, out v)) return v; return GetUdf4Impl(); }
      set { if (!SetInterceptor<string>("Udf4", value, SetUdf4Impl)) SetUdf4Impl(value); }
    }
    private string GetUdf4Impl() { return (string)GetColumnValue(TypedTable.Udf4Column, typeof(string), true); }
    private void SetUdf4Impl(string value) { SetColumnValue(TypedTable.Udf4Column, value); }

    [DBDataType(typeof(string))]
    public string Udf5 {
      get { string v; if (GetInterceptor<string>("Udf5", GetUdf5Impl, out v)) return v; return GetUdf5Impl(); }
      set { if (!SetInterceptor<string>("Udf5", value, SetUdf5Impl)) SetUdf5Impl(value); }
    }
    private string GetUdf5Impl() { return (string)GetColumnValue(TypedTable.Udf5Column, typeof(string), true); }
    private void SetUdf5Impl(string value) { SetColumnValue(TypedTable.Udf5Column, value); }

    /// <summary>
    /// UOMDescription is free text stored as assigned, independent of UseUnitOfMeasure.
    /// </summary>
    [DBDataType(typeof(string))]
    public string UOMDescription {
      get { string v; if (GetInterceptor<string>("UOMDescription", GetUOMDescriptionImpl, out v)) return v; return GetUOMDescriptionImpl(); }
      set { if (!SetInterceptor<string>("UOMDescription", value, SetUOMDescriptionImpl)) SetUOMDescriptionImpl(value); }
    }
    private string GetUOMDescriptionImpl() { return (string)GetColumnValue(TypedTable.UOMDescriptionColumn, typeof(string), true); }
    private void SetUOMDescriptionImpl(string value) { SetColumnValue(TypedTable.UOMDescriptionColumn, value); }

    /// <summary>
    /// The flag is separate from the QtyPricing text. Setting UseQtyPricing to true while
    /// QtyPricing is null is stored without complaint.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? UseQtyPricing {
      get { bool? v; if (GetInterceptor<bool?>("UseQtyPricing", GetUseQtyPricingImpl, out v)) return v; return GetUseQtyPricingImpl(); }
      set { if (!SetInterceptor<bool?>("UseQtyPricing", value, SetUseQtyPricingImpl)) SetUseQtyPricingImpl(value); }
    }
    private bool? GetUseQtyPricingImpl() { return (bool?)GetColumnValue(TypedTable.UseQtyPricingColumn, typeof(bool), true); }
    private void SetUseQtyPricingImpl(bool? value) { SetColumnValue(TypedTable.UseQtyPricingColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? UseUnitOfMeasure {
      get { bool? v; if (GetInterceptor<bool?>("UseUnitOfMeasure", GetUseUnitOfMeasureImpl, out v)) return v; return GetUseUnitOfMeasureImpl(); }
      set { if (!SetInterceptor<bool?>("UseUnitOfMeasure", value, SetUseUnitOfMeasureImpl)) SetUseUnitOfMeasureImpl(value); }
    }
    private bool? GetUseUnitOfMeasureImpl() { return (bool?)GetColumnValue(TypedTable.UseUnitOfMeasureColumn, typeof(bool), true); }
    private void SetUseUnitOfMeasureImpl(bool? value) { SetColumnValue(TypedTable.UseUnitOfMeasureColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? UseUOMPrompt {
      get { bool? v; if (GetInterceptor<bool?>("UseUOMPrompt", GetUseUOMPromptImpl, out v)) return v; return GetUseUOMPromptImpl(); }
      set { if (!SetInterceptor<bool?>("UseUOMPrompt", value, SetUseUOMPromptImpl)) SetUseUOMPromptImpl(value); }
    }
    private bool? GetUseUOMPromptImpl() { return (bool?)GetColumnValue(TypedTable.UseUOMPromptColumn, typeof(bool), true); }
    private void SetUseUOMPromptImpl(bool? value) { SetColumnValue(TypedTable.UseUOMPromptColumn, value); }

    /// <summary>
    /// VendorItemNum is a string, unlike the numeric ItemNum, so the two are never compared as the
    /// same kind of value.
    /// </summary>
    [DBDataType(typeof(string))]
    public string VendorItemNum {
      get { string v; if (GetInterceptor<string>("VendorItemNum", GetVendorItemNumImpl, out v)) return v; return GetVendorItemNumImpl(); }
      set { if (!SetInterceptor<string>("VendorItemNum", value, SetVendorItemNumImpl)) SetVendorItemNumImpl(value); }
    }
    private string GetVendorItemNumImpl() { return (string)GetColumnValue(TypedTable.VendorItemNumColumn, typeof(string), true); }
    private void SetVendorItemNumImpl(string value) { SetColumnValue(TypedTable.VendorItemNumColumn, value); }

    /// <summary>
    /// Dates are plain DateTime?. The accessors neither stamp ModifyDate when other columns change
    /// nor convert its Kind or time zone, so the stored value is exactly what the caller assigns.
    /// </summary>
    [DBDataType(typeof(DateTime))]
    public DateTime? ModifyDate {
      get { DateTime? v; if (GetInterceptor<DateTime?>("ModifyDate", GetModifyDateImpl, out v)) return v; return GetModifyDateImpl(); }
      set { if (!SetInterceptor<DateTime?>("ModifyDate", value, SetModifyDateImpl)) SetModifyDateImpl(value); }
    }
    private DateTime? GetModifyDateImpl() { return (DateTime?)GetColumnValue(TypedTable.ModifyDateColumn, typeof(DateTime), true); }
    private void SetModifyDateImpl(DateTime? value) { SetColumnValue(TypedTable.ModifyDateColumn, value); }

    /// <summary>
    /// CreateDate has a public setter like every other column except ItemNum, so nothing here stops
    /// it from being overwritten after creation.
    /// </summary>
    [DBDataType(typeof(DateTime))]
    public DateTime? CreateDate {
      get { DateTime? v; if (GetInterceptor<DateTime?>("CreateDate", GetCreateDateImpl, out v)) return v; return GetCreateDateImpl(); }
      set { if (!SetInterceptor<DateTime?>("CreateDate", value, SetCreateDateImpl)) SetCreateDateImpl(value); }
    }
    private DateTime? GetCreateDateImpl() { return (DateTime?)GetColumnValue(TypedTable.CreateDateColumn, typeof(DateTime), true); }
    private void SetCreateDateImpl(DateTime? value) { SetColumnValue(TypedTable.CreateDateColumn, value); }

    /// <summary>
    /// Has the same underlying type as ItemNum but is nullable, so a row can hold no value here
    /// while its own ItemNum is always required.
    /// </summary>
    [DBDataType(typeof(long))]
    public long? StyleParentItemNum {
      get { long? v; if (GetInterceptor<long?>("StyleParentItemNum", GetStyleParentItemNumImpl, out v)) return v; return GetStyleParentItemNumImpl(); }
      set { if (!SetInterceptor<long?>("StyleParentItemNum", value, SetStyleParentItemNumImpl)) SetStyleParentItemNumImpl(value); }
    }
    private long? GetStyleParentItemNumImpl() { return (long?)GetColumnValue(TypedTable.StyleParentItemNumColumn, typeof(long), true); }
    private void SetStyleParentItemNumImpl(long? value) { SetColumnValue(TypedTable.StyleParentItemNumColumn, value); }

    /// <summary>
    /// CategoryCode and DepartmentCode are nullable long codes stored as plain columns. The
    /// matching parent objects are fetched separately through the relation properties below.
    /// </summary>
    [DBDataType(typeof(long))]
    public long? CategoryCode {
      get { long? v; if (GetInterceptor<long?>("CategoryCode", GetCategoryCodeImpl, out v)) return v; return GetCategoryCodeImpl(); }
      set { if (!SetInterceptor<long?>("CategoryCode", value, SetCategoryCodeImpl)) SetCategoryCodeImpl(value); }
    }
    private long? GetCategoryCodeImpl() { return (long?)GetColumnValue(TypedTable.CategoryCodeColumn, typeof(long), true); }
    private void SetCategoryCodeImpl(long? value) { SetColumnValue(TypedTable.CategoryCodeColumn, value); }

    [DBDataType(typeof(long))]
    public long? DepartmentCode {
      get { long? v; if (GetInterceptor<long?>("DepartmentCode", GetDepartmentCodeImpl, out v)) return v; return GetDepartmentCodeImpl(); }
      set { if (!SetInterceptor<long?>("DepartmentCode", value, SetDepartmentCodeImpl)) SetDepartmentCodeImpl(value); }
    }
    private long? GetDepartmentCodeImpl() { return (long?)GetColumnValue(TypedTable.DepartmentCodeColumn, typeof(long), true); }
    private void SetDepartmentCodeImpl(long? value) { SetColumnValue(TypedTable.DepartmentCodeColumn, value); }

    /// <summary>
    /// Navigation property with only a getter. The read still goes through GetInterceptor like the
    /// column properties, and GetCategoriesImpl then asks GetParent for the parent along the
    /// Categories_Inventory relation. The columns that relation joins on come from its definition
    /// in EntityRelations, not from this class.
    /// </summary>
    [RelationProperty("Categories_Inventory", QueryDirection.ToParent)]
    public Categories Categories {
      get { Categories v; if (GetInterceptor<Categories>("Categories", GetCategoriesImpl, out v)) return v; return GetCategoriesImpl(); }
    }
    /// <summary>
    /// PersistenceManager.DefaultQueryStrategy is read each time the parent is fetched, so a change
    /// to that strategy applies to the next read of this property.
    /// </summary>
    private Categories GetCategoriesImpl() { return GetParent<Categories>(EntityRelations.Categories_Inventory, PersistenceManager.DefaultQueryStrategy); }

    /// <summary>
    /// Same pattern as Categories, using the Departments_Inventory relation. There is no setter, so
    /// changing the department means writing DepartmentCode or the relation's columns, not this
    /// property.
    /// </summary>
    [RelationProperty("Departments_Inventory", QueryDirection.ToParent)]
    public Departments Departments {
      get { Departments v; if (GetInterceptor<Departments>("Departments", GetDepartmentsImpl, out v)) return v; return GetDepartmentsImpl(); }
    }
    private Departments GetDepartmentsImpl() { return GetParent<Departments>(EntityRelations.Departments_Inventory, PersistenceManager.DefaultQueryStrategy); }

    /// <summary>
    /// Same pattern again. The parent it returns is typed Inventory, the same entity type that the
    /// EntityColumn descriptors below name as their owner.
    /// </summary>
    [RelationProperty("Inventory_Inventory", QueryDirection.ToParent)]
    public Inventory Inventory {
      get { Inventory v; if (GetInterceptor<Inventory>("Inventory", GetInventoryImpl, out v)) return v; return GetInventoryImpl(); }
    }
    /// <summary>
    /// Like the other parent lookups, it passes the relation key and the current default query
    /// strategy, and returns whatever GetParent yields.
    /// </summary>
    private Inventory GetInventoryImpl() { return GetParent<Inventory>(EntityRelations.Inventory_Inventory, PersistenceManager.DefaultQueryStrategy); }

    /// <summary>
    /// Static descriptors are created once, when the class is initialized. Each one names the owner
    /// type Inventory rather than this abstract class, along with the column name, value type,
    /// three flags and ReadWrite access. ItemNum passes false, true, false for the flags, while
    /// CompanyCode and Sku pass true, false, false. The first flag is false only for ItemNum, the
    /// one non-nullable property.
    /// </summary>
    public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(Inventory), "ItemNum", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
    /// <summary>
    /// Must match the CompanyCode property: same column name and underlying type long.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Inventory), "CompanyCode", typeof(long), true, false, false, DataSourceAccessType.ReadWrite);
    /// <summary>
    /// Must match the Sku property: same column name and type string. It repeats the flag pattern
    /// of CompanyCode rather than that of ItemNum.
    /// </summary>
    public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(Inventory), "Sku", typeof(string), true, false, false, DataSourceAccessType.ReadWrite);
  }
}
