/*
 * Defines the typed base row for a customer record, built on the IdeaBlade persistence library.
 * Each public property reads or writes one column of the owning CustomerDataTable, and four more
 * properties fetch parent entities through named relations. Every accessor takes the same path.
 * The property first offers the call to the base class interceptor under its own name, and only
 * when that declines does it run its private Impl method, which goes straight to GetColumnValue or
 * SetColumnValue. All column lookups go through TypedTable, so the row must belong to a
 * CustomerDataTable before any property is read or written. CustomerCode is read-only here and is
 * also described by a static EntityColumn at the end.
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
  /// Abstract, so instances exist only as a derived type, and the constructor below needs a
  /// DataRowBuilder to create one. Serializable lets rows pass through .NET serialization. The only
  /// field declared in this class is static, so the class adds nothing of its own to the serialized
  /// state beyond what Entity holds.
  /// </summary>
  [Serializable]
  public abstract class CustomerDataRow : Entity, IRdbEntity
  {
    /// <summary>
    /// Passes the builder straight to Entity and sets no column, so every property afterwards reads
    /// whatever the row already holds. The class does no initialization of its own.
    /// </summary>
    protected CustomerDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    /// <summary>
    /// Casts the base Table to CustomerDataTable on every call. The cast throws
    /// InvalidCastException if the row sits in a table of another type. Every Impl method below
    /// goes through this property, so that failure would surface on the first property access.
    /// BindingBrowsable(false) keeps it out of the properties offered to data binding.
    /// </summary>
    [BindingBrowsable(false)]
    public CustomerDataTable TypedTable { get { return (CustomerDataTable)Table; } }
    /// <summary>
    /// Static, so the table type can be learned without a row instance. It names the same type that
    /// TypedTable casts to, and the two must stay in step or rows built for the reported table
    /// would fail that cast.
    /// </summary>
    public static Type GetTableType() { return typeof(CustomerDataTable); }

    /// <summary>
    /// The only virtual column accessor in the class, so a derived row can override it.
    /// GetCustomerCodeImpl reads TypedTable.CustomerCodeColumn directly and not this property. An
    /// override therefore changes what callers of this property see, but not what CustomerCode
    /// returns.
    /// </summary>
    [BindingBrowsable(false)]
    public virtual DataColumn CustomerCodeColumn { get { return TypedTable.CustomerCodeColumn; } }

    /// <summary>
    /// Read-only in this class. There is no setter and so no SetInterceptor path, unlike every
    /// other column property below. The DBDataType attribute records long, which here matches the
    /// property type exactly with no nullable wrapper.
    /// </summary>
    [DBDataType(typeof(long))]
    public long CustomerCode {
      // The getter pattern used by every property below. GetInterceptor receives the property name
      // and the Impl delegate. If it returns true, its out value is returned as is; otherwise the
      // Impl runs and reads the column. The name literal is the only identifier given to the
      // interceptor, so a rename that misses it leaves the interceptor seeing the old name.
      get { long v; if (GetInterceptor<long>("CustomerCode", GetCustomerCodeImpl, out v)) return v; return GetCustomerCodeImpl(); }
    }
    /// <summary>
    /// The only column read that passes false as the last GetColumnValue argument; every other
    /// column passes true. The result is unboxed to a non-nullable long, so a null reference coming
    /// back would throw NullReferenceException rather than yield zero.
    /// </summary>
    private long GetCustomerCodeImpl() { return (long)GetColumnValue(TypedTable.CustomerCodeColumn, typeof(long), false); }

    /// <summary>
    /// Email starts the run of writable string columns. A null assigned to the setter is handed on
    /// unchanged, and the cast in GetEmailImpl turns a null reference back into a null string
    /// without throwing.
    /// </summary>
    [DBDataType(typeof(string))]
    public string Email {
      get { string v; if (GetInterceptor<string>("Email", GetEmailImpl, out v)) return v; return GetEmailImpl(); }
      // The setter pattern used by every writable property. SetInterceptor gets the name, the new
      // value and the Impl delegate. When it returns true, the write is left to it and
      // SetEmailImpl is not called here; only a false return leads to the direct column write. The
      // interceptor therefore decides whether, and how, the value reaches the column.
      set { if (!SetInterceptor<string>("Email", value, SetEmailImpl)) SetEmailImpl(value); }
    }
    /// <summary>
    /// Reads TypedTable.EmailColumn directly rather than through a virtual accessor, so a subclass
    /// cannot redirect which column Email uses. It passes true like every nullable-capable column.
    /// </summary>
    private string GetEmailImpl() { return (string)GetColumnValue(TypedTable.EmailColumn, typeof(string), true); }
    /// <summary>
    /// Writes the value as given, with no trimming, length check or format check. Any check on the
    /// value is left to the interceptor or to SetColumnValue.
    /// </summary>
    private void SetEmailImpl(string value) { SetColumnValue(TypedTable.EmailColumn, value); }

    /// <summary>
    /// Phone, Mobile and Fax follow the Email pattern exactly and differ only in the column they
    /// use. Each keeps its own name literal, which must match its property.
    /// </summary>
    [DBDataType(typeof(string))]
    public string Phone {
      // Reading Phone touches PhoneColumn only. Mobile and Fax sit in their own columns and are
      // never consulted here.
      get { string v; if (GetInterceptor<string>("Phone", GetPhoneImpl, out v)) return v; return GetPhoneImpl(); }
      set { if (!SetInterceptor<string>("Phone", value, SetPhoneImpl)) SetPhoneImpl(value); }
    }
    private string GetPhoneImpl() { return (string)GetColumnValue(TypedTable.PhoneColumn, typeof(string), true); }
    private void SetPhoneImpl(string value) { SetColumnValue(TypedTable.PhoneColumn, value); }

    [DBDataType(typeof(string))]
    public string Mobile {
      get { string v; if (GetInterceptor<string>("Mobile", GetMobileImpl, out v)) return v; return GetMobileImpl(); }
      set { if (!SetInterceptor<string>("Mobile", value, SetMobileImpl)) SetMobileImpl(value); }
    }
    private string GetMobileImpl() { return (string)GetColumnValue(TypedTable.MobileColumn, typeof(string), true); }
    private void SetMobileImpl(string value) { SetColumnValue(TypedTable.MobileColumn, value); }

    /// <summary>
    /// First nullable value-type column. The attribute and the GetColumnValue call name bool while
    /// the property is bool?. The read asks for a bool and casts the boxed result to bool?, so a
    /// boxed true or false comes back as a value and a null reference comes back as null.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? IsTaxExempt {
      // When the interceptor answers true, its bool? is returned even if it is null. A null from
      // the interceptor therefore hides a stored true or false.
      get { bool? v; if (GetInterceptor<bool?>("IsTaxExempt", GetIsTaxExemptImpl, out v)) return v; return GetIsTaxExemptImpl(); }
      // A null assigned here passes through SetInterceptor to SetIsTaxExemptImpl and on to
      // SetColumnValue as a null object. How the column stores that null is decided inside
      // SetColumnValue.
      set { if (!SetInterceptor<bool?>("IsTaxExempt", value, SetIsTaxExemptImpl)) SetIsTaxExemptImpl(value); }
    }
    private bool? GetIsTaxExemptImpl() { return (bool?)GetColumnValue(TypedTable.IsTaxExemptColumn, typeof(bool), true); }
    private void SetIsTaxExemptImpl(bool? value) { SetColumnValue(TypedTable.IsTaxExemptColumn, value); }

    [DBDataType(typeof(string))]
    public string AccountNumber {
      get { string v; if (GetInterceptor<string>("AccountNumber", GetAccountNumberImpl, out v)) return v; return GetAccountNumberImpl(); }
      set { if (!SetInterceptor<string>("AccountNumber", value, SetAccountNumberImpl)) SetAccountNumberImpl(value); }
    }
    private string GetAccountNumberImpl() { return (string)GetColumnValue(TypedTable.AccountNumberColumn, typeof(string), true); }
    private void SetAccountNumberImpl(string value) { SetColumnValue(TypedTable.AccountNumberColumn, value); }

    /// <summary>
    /// AddressId holds a long key in its own column. The Addresses property near the end does not
    /// read it; instead it asks GetParent for the Addresses_Customer relation. Whether the key and
    /// that parent agree therefore depends on how the relation is defined in EntityRelations.
    /// </summary>
    [DBDataType(typeof(long))]
    public long? AddressId {
      get { long? v; if (GetInterceptor<long?>("AddressId", GetAddressIdImpl, out v)) return v; return GetAddressIdImpl(); }
      set { if (!SetInterceptor<long?>("AddressId", value, SetAddressIdImpl)) SetAddressIdImpl(value); }
    }
    /// <summary>
    /// The cast is to long? while GetColumnValue is asked for typeof(long). A boxed long unboxes
    /// cleanly into long?, so a stored 42 comes back as 42 and a null reference comes back as null.
    /// </summary>
    private long? GetAddressIdImpl() { return (long?)GetColumnValue(TypedTable.AddressIdColumn, typeof(long), true); }
    private void SetAddressIdImpl(long? value) { SetColumnValue(TypedTable.AddressIdColumn, value); }

    /// <summary>
    /// AllowOnAccount is an independent nullable flag. Nothing in this class ties it to
    /// OnAccountBalance or OnAccountLimit, so any rule relating them is kept outside this row.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? AllowOnAccount {
      get { bool? v; if (GetInterceptor<bool?>("AllowOnAccount", GetAllowOnAccountImpl, out v)) return v; return GetAllowOnAccountImpl(); }
      set { if (!SetInterceptor<bool?>("AllowOnAccount", value, SetAllowOnAccountImpl)) SetAllowOnAccountImpl(value); }
    }
    private bool? GetAllowOnAccountImpl() { return (bool?)GetColumnValue(TypedTable.AllowOnAccountColumn, typeof(bool), true); }
    private void SetAllowOnAccountImpl(bool? value) { SetColumnValue(TypedTable.AllowOnAccountColumn, value); }

    [DBDataType(typeof(string))]
    public string BillingTerms {
      get { string v; if (GetInterceptor<string>("BillingTerms", GetBillingTermsImpl, out v)) return v; return GetBillingTermsImpl(); }
      set { if (!SetInterceptor<string>("BillingTerms", value, SetBillingTermsImpl)) SetBillingTermsImpl(value); }
    }
    private string GetBillingTermsImpl() { return (string)GetColumnValue(TypedTable.BillingTermsColumn, typeof(string), true); }
    private void SetBillingTermsImpl(string value) { SetColumnValue(TypedTable.BillingTermsColumn, value); }

    [DBDataType(typeof(string))]
    public string Children {
      get { string v; if (GetInterceptor<string>("Children", GetChildrenImpl, out v)) return v; return GetChildrenImpl(); }
      set { if (!SetInterceptor<string>("Children", value, SetChildrenImpl)) SetChildrenImpl(value); }
    }
    private string GetChildrenImpl() { return (string)GetColumnValue(TypedTable.ChildrenColumn, typeof(string), true); }
    private void SetChildrenImpl(string value) { SetColumnValue(TypedTable.ChildrenColumn, value); }

    [DBDataType(typeof(string))]
    public string Company {
      get { string v; if (GetInterceptor<string>("Company", GetCompanyImpl, out v)) return v; return GetCompanyImpl(); }
      set { if (!SetInterceptor<string>("Company", value, SetCompanyImpl)) SetCompanyImpl(value); }
    }
    private string GetCompanyImpl() { return (string)GetColumnValue(TypedTable.CompanyColumn, typeof(string), true); }
    private void SetCompanyImpl(string value) { SetColumnValue(TypedTable.CompanyColumn, value); }

    /// <summary>
    /// CompanyCode and Company are separate columns with no link in this class. Setting one leaves
    /// the other exactly as it was.
    /// </summary>
    [DBDataType(typeof(long))]
    public long? CompanyCode {
      get { long? v; if (GetInterceptor<long?>("CompanyCode", GetCompanyCodeImpl, out v)) return v; return GetCompanyCodeImpl(); }
      set { if (!SetInterceptor<long?>("CompanyCode", value, SetCompanyCodeImpl)) SetCompanyCodeImpl(value); }
    }
    private long? GetCompanyCodeImpl() { return (long?)GetColumnValue(TypedTable.CompanyCodeColumn, typeof(long), true); }
    private void SetCompanyCodeImpl(long? value) { SetColumnValue(TypedTable.CompanyCodeColumn, value); }

    /// <summary>
    /// CreatedBy and ModifiedBy are plain nullable longs with public setters. Nothing in this class
    /// fills them when other properties change; they hold only what was loaded or assigned.
    /// </summary>
    [DBDataType(typeof(long))]
    public long? CreatedBy {
      get { long? v; if (GetInterceptor<long?>("CreatedBy", GetCreatedByImpl, out v)) return v; return GetCreatedByImpl(); }
      set { if (!SetInterceptor<long?>("CreatedBy", value, SetCreatedByImpl)) SetCreatedByImpl(value); }
    }
    private long? GetCreatedByImpl() { return (long?)GetColumnValue(TypedTable.CreatedByColumn, typeof(long), true); }
    private void SetCreatedByImpl(long? value) { SetColumnValue(TypedTable.CreatedByColumn, value); }

    /// <summary>
    /// Decimal columns read as decimal? through the same boxed-cast path, so a stored 12.50 comes
    /// back as 12.50m. No rounding or range check is applied on read or write, so negative or very
    /// large values pass straight through.
    /// </summary>
    [DBDataType(typeof(decimal))]
    public decimal? CustomerDiscPerc {
      get { decimal? v; if (GetInterceptor<decimal?>("CustomerDiscPerc", GetCustomerDiscPercImpl, out v)) return v; return GetCustomerDiscPercImpl(); }
      set { if (!SetInterceptor<decimal?>("CustomerDiscPerc", value, SetCustomerDiscPercImpl)) SetCustomerDiscPercImpl(value); }
    }
    private decimal? GetCustomerDiscPercImpl() { return (decimal?)GetColumnValue(TypedTable.CustomerDiscPercColumn, typeof(decimal), true); }
    private void SetCustomerDiscPercImpl(decimal? value) { SetColumnValue(TypedTable.CustomerDiscPercColumn, value); }

    /// <summary>
    /// CustomerId is a string column distinct from the long CustomerCode above. Unlike
    /// CustomerCode, it is writable and its read passes true.
    /// </summary>
    [DBDataType(typeof(string))]
    public string CustomerId {
      get { string v; if (GetInterceptor<string>("CustomerId", GetCustomerIdImpl, out v)) return v; return GetCustomerIdImpl(); }
      set { if (!SetInterceptor<string>("CustomerId", value, SetCustomerIdImpl)) SetCustomerIdImpl(value); }
    }
    private string GetCustomerIdImpl() { return (string)GetColumnValue(TypedTable.CustomerIdColumn, typeof(string), true); }
    private void SetCustomerIdImpl(string value) { SetColumnValue(TypedTable.CustomerIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? CustPriceLevel {
      get { long? v; if (GetInterceptor<long?>("CustPriceLevel", GetCustPriceLevelImpl, out v)) return v; return GetCustPriceLevelImpl(); }
      set { if (!SetInterceptor<long?>("CustPriceLevel", value, SetCustPriceLevelImpl)) SetCustPriceLevelImpl(value); }
    }
    private long? GetCustPriceLevelImpl() { return (long?)GetColumnValue(TypedTable.CustPriceLevelColumn, typeof(long), true); }
    private void SetCustPriceLevelImpl(long? value) { SetColumnValue(TypedTable.CustPriceLevelColumn, value); }

    /// <summary>
    /// The four Disable flags are separate nullable columns read and written one at a time. Setting
    /// several of them goes through the interceptor once per property, in the order the assignments
    /// are made.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? DisableCash {
      get { bool? v; if (GetInterceptor<bool?>("DisableCash", GetDisableCashImpl, out v)) return v; return GetDisableCashImpl(); }
      set { if (!SetInterceptor<bool?>("DisableCash", value, SetDisableCashImpl)) SetDisableCashImpl(value); }
    }
    private bool? GetDisableCashImpl() { return (bool?)GetColumnValue(TypedTable.DisableCashColumn, typeof(bool), true); }
    private void SetDisableCashImpl(bool? value) { SetColumnValue(TypedTable.DisableCashColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? DisableCheck {
      get { bool? v; if (GetInterceptor<bool?>("DisableCheck", GetDisableCheckImpl, out v)) return v; return GetDisableCheckImpl(); }
      set { if (!SetInterceptor<bool?>("DisableCheck", value, SetDisableCheckImpl)) SetDisableCheckImpl(value); }
    }
    private bool? GetDisableCheckImpl() { return (bool?)GetColumnValue(TypedTable.DisableCheckColumn, typeof(bool), true); }
    private void SetDisableCheckImpl(bool? value) { SetColumnValue(TypedTable.DisableCheckColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? DisableCreditCard {
      get { bool? v; if (GetInterceptor<bool?>("DisableCreditCard", GetDisableCreditCardImpl, out v)) return v; return GetDisableCreditCardImpl(); }
      set { if (!SetInterceptor<bool?>("DisableCreditCard", value, SetDisableCreditCardImpl)) SetDisableCreditCardImpl(value); }
    }
    private bool? GetDisableCreditCardImpl() { return (bool?)GetColumnValue(TypedTable.DisableCreditCardColumn, typeof(bool), true); }
    private void SetDisableCreditCardImpl(bool? value) { SetColumnValue(TypedTable.DisableCreditCardColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? DisableGiftCard {
      get { bool? v; if (GetInterceptor<bool?>("DisableGiftCard", GetDisableGiftCardImpl, out v)) return v; return GetDisableGiftCardImpl(); }
      set { if (!SetInterceptor<bool?>("DisableGiftCard", value, SetDisableGiftCardImpl)) SetDisableGiftCardImpl(value); }
    }
    private bool? GetDisableGiftCardImpl() { return (bool?)GetColumnValue(TypedTable.DisableGiftCardColumn, typeof(bool), true); }
    private void SetDisableGiftCardImpl(bool? value) { SetColumnValue(TypedTable.DisableGiftCardColumn, value); }

    [DBDataType(typeof(string))]
    public string ExtId {
      get { string v; if (GetInterceptor<string>("ExtId", GetExtIdImpl, out v)) return v; return GetExtIdImpl(); }
      set { if (!SetInterceptor<string>("ExtId", value, SetExtIdImpl)) SetExtIdImpl(value); }
    }
    private string GetExtIdImpl() { return (string)GetColumnValue(TypedTable.ExtIdColumn, typeof(string), true); }
    private void SetExtIdImpl(string value) { SetColumnValue(TypedTable.ExtIdColumn, value); }

    [DBDataType(typeof(string))]
    public string Fax {
      get { string v; if (GetInterceptor<string>("Fax", GetFaxImpl, out v)) return v; return GetFaxImpl(); }
      set { if (!SetInterceptor<string>("Fax", value, SetFaxImpl)) SetFaxImpl(value); }
    }
    private string GetFaxImpl() { return (string)GetColumnValue(TypedTable.FaxColumn, typeof(string), true); }
    private void SetFaxImpl(string value) { SetColumnValue(TypedTable.FaxColumn, value); }

    /// <summary>
    /// FirstName and LastName are separate columns. This class keeps no combined name and never
    /// reads one when the other is set.
    /// </summary>
    [DBDataType(typeof(string))]
    public string FirstName {
      get { string v; if (GetInterceptor<string>("FirstName", GetFirstNameImpl, out v)) return v; return GetFirstNameImpl(); }
      set { if (!SetInterceptor<string>("FirstName", value, SetFirstNameImpl)) SetFirstNameImpl(value); }
    }
    private string GetFirstNameImpl() { return (string)GetColumnValue(TypedTable.FirstNameColumn, typeof(string), true); }
    private void SetFirstNameImpl(string value) { SetColumnValue(TypedTable.FirstNameColumn, value); }

    /// <summary>
    /// GlobalDiscPerc and the IsGlobalDisc flag further down are stored independently. This class
    /// never reads one when the other is set, and neither does CustomerDiscPerc or IsCatgDisc.
    /// </summary>
    [DBDataType(typeof(decimal))]
    public decimal? GlobalDiscPerc {
      get { decimal? v; if (GetInterceptor<decimal?>("GlobalDiscPerc", GetGlobalDiscPercImpl, out v)) return v; return GetGlobalDiscPercImpl(); }
      set { if (!SetInterceptor<decimal?>("GlobalDiscPerc", value, SetGlobalDiscPercImpl)) SetGlobalDiscPercImpl(value); }
    }
    private decimal? GetGlobalDiscPercImpl() { return (decimal?)GetColumnValue(TypedTable.GlobalDiscPercColumn, typeof(decimal), true); }
    private void SetGlobalDiscPercImpl(decimal? value) { SetColumnValue(TypedTable.GlobalDiscPercColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? Inactive {
      get { bool? v; if (GetInterceptor<bool?>("Inactive", GetInactiveImpl, out v)) return v; return GetInactiveImpl(); }
      set { if (!SetInterceptor<bool?>("Inactive", value, SetInactiveImpl)) SetInactiveImpl(value); }
    }
    private bool? GetInactiveImpl() { return (bool?)GetColumnValue(TypedTable.InactiveColumn, typeof(bool), true); }
    private void SetInactiveImpl(bool? value) { SetColumnValue(TypedTable.InactiveColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsCatgDisc {
      get { bool? v; if (GetInterceptor<bool?>("IsCatgDisc", GetIsCatgDiscImpl, out v)) return v; return GetIsCatgDiscImpl(); }
      set { if (!SetInterceptor<bool?>("IsCatgDisc", value, SetIsCatgDiscImpl)) SetIsCatgDiscImpl(value); }
    }
    private bool? GetIsCatgDiscImpl() { return (bool?)GetColumnValue(TypedTable.IsCatgDiscColumn, typeof(bool), true); }
    private void SetIsCatgDiscImpl(bool? value) { SetColumnValue(TypedTable.IsCatgDiscColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsGlobalDisc {
      get { bool? v; if (GetInterceptor<bool?>("IsGlobalDisc", GetIsGlobalDiscImpl, out v)) return v; return GetIsGlobalDiscImpl(); }
      set { if (!SetInterceptor<bool?>("IsGlobalDisc", value, SetIsGlobalDiscImpl)) SetIsGlobalDiscImpl(value); }
    }
    private bool? GetIsGlobalDiscImpl() { return (bool?)GetColumnValue(TypedTable.IsGlobalDiscColumn, typeof(bool), true); }
    private void SetIsGlobalDiscImpl(bool? value) { SetColumnValue(TypedTable.IsGlobalDiscColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsWebCustomer {
      get { bool? v; if (GetInterceptor<bool?>("IsWebCustomer", GetIsWebCustomerImpl, out v)) return v; return GetIsWebCustomerImpl(); }
      set { if (!SetInterceptor<bool?>("IsWebCustomer", value, SetIsWebCustomerImpl)) SetIsWebCustomerImpl(value); }
    }
    private bool? GetIsWebCustomerImpl() { return (bool?)GetColumnValue(TypedTable.IsWebCustomerColumn, typeof(bool), true); }
    private void SetIsWebCustomerImpl(bool? value) { SetColumnValue(TypedTable.IsWebCustomerColumn, value); }

    /// <summary>
    /// DateTime? columns follow the same path. The value is stored and returned as given, with no
    /// change of Kind or time zone in this class.
    /// </summary>
    [DBDataType(typeof(DateTime))]
    public DateTime? LastARPayment {
      get { DateTime? v; if (GetInterceptor<DateTime?>("LastARPayment", GetLastARPaymentImpl, out v)) return v; return GetLastARPaymentImpl(); }
      set { if (!SetInterceptor<DateTime?>("LastARPayment", value, SetLastARPaymentImpl)) SetLastARPaymentImpl(value); }
    }
    private DateTime? GetLastARPaymentImpl() { return (DateTime?)GetColumnValue(TypedTable.LastARPaymentColumn, typeof(DateTime), true); }
    private void SetLastARPaymentImpl(DateTime? value) { SetColumnValue(TypedTable.LastARPaymentColumn, value); }

    [DBDataType(typeof(string))]
    public string LastName {
      get { string v; if (GetInterceptor<string>("LastName", GetLastNameImpl, out v)) return v; return GetLastNameImpl(); }
      set { if (!SetInterceptor<string>("LastName", value, SetLastNameImpl)) SetLastNameImpl(value); }
    }
    private string GetLastNameImpl() { return (string)GetColumnValue(TypedTable.LastNameColumn, typeof(string), true); }
    private void SetLastNameImpl(string value) { SetColumnValue(TypedTable.LastNameColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? LastSaleDate {
      get { DateTime? v; if (GetInterceptor<DateTime?>("LastSaleDate", GetLastSaleDateImpl, out v)) return v; return GetLastSaleDateImpl(); }
      set { if (!SetInterceptor<DateTime?>("LastSaleDate", value, SetLastSaleDateImpl)) SetLastSaleDateImpl(value); }
    }
    private DateTime? GetLastSaleDateImpl() { return (DateTime?)GetColumnValue(TypedTable.LastSaleDateColumn, typeof(DateTime), true); }
    private void SetLastSaleDateImpl(DateTime? value) { SetColumnValue(TypedTable.LastSaleDateColumn, value); }

    /// <summary>
    /// Loyaltyid keeps its lower-case id as written. The name literal passed to both interceptors
    /// uses the same spelling and must stay identical to the property name.
    /// </summary>
    [DBDataType(typeof(long))]
    public long? Loyaltyid {
      get { long? v; if (GetInterceptor<long?>("Loyaltyid", GetLoyaltyidImpl, out v)) return v; return GetLoyaltyidImpl(); }
      set { if (!SetInterceptor<long?>("Loyaltyid", value, SetLoyaltyidImpl)) SetLoyaltyidImpl(value); }
    }
    private long? GetLoyaltyidImpl() { return (long?)GetColumnValue(TypedTable.LoyaltyidColumn, typeof(long), true); }
    private void SetLoyaltyidImpl(long? value) { SetColumnValue(TypedTable.LoyaltyidColumn, value); }

    [DBDataType(typeof(long))]
    public long? ModifiedBy {
      get { long? v; if (GetInterceptor<long?>("ModifiedBy", GetModifiedByImpl, out v)) return v; return GetModifiedByImpl(); }
      set { if (!SetInterceptor<long?>("ModifiedBy", value, SetModifiedByImpl)) SetModifiedByImpl(value); }
    }
    private long? GetModifiedByImpl() { return (long?)GetColumnValue(TypedTable.ModifiedByColumn, typeof(long), true); }
    private void SetModifiedByImpl(long? value) { SetColumnValue(TypedTable.ModifiedByColumn, value); }

    /// <summary>
    /// Notes goes through the same string path as the short fields. No length limit is applied in
    /// this class.
    /// </summary>
    [DBDataType(typeof(string))]
    public string Notes {
      get { string v; if (GetInterceptor<string>("Notes", GetNotesImpl, out v)) return v; return GetNotesImpl(); }
      set { if (!SetInterceptor<string>("Notes", value, SetNotesImpl)) SetNotesImpl(value); }
    }
    private string GetNotesImpl() { return (string)GetColumnValue(TypedTable.NotesColumn, typeof(string), true); }
    private void SetNotesImpl(string value) { SetColumnValue(TypedTable.NotesColumn, value); }

    [DBDataType(typeof(string))]
    public string Occupation {
      get { string v; if (GetInterceptor<string>("Occupation", GetOccupationImpl, out v)) return v; return GetOccupationImpl(); }
      set { if (!SetInterceptor<string>("Occupation", value, SetOccupationImpl)) SetOccupationImpl(value); }
    }
    private string GetOccupationImpl() { return (string)GetColumnValue(TypedTable.OccupationColumn, typeof(string), true); }
    private void SetOccupationImpl(string value) { SetColumnValue(TypedTable.OccupationColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? OnAccountBalance {
      get { decimal? v; if (GetInterceptor<decimal?>("OnAccountBalance", GetOnAccountBalanceImpl, out v)) return v; return GetOnAccountBalanceImpl(); }
      set { if (!SetInterceptor<decimal?>("OnAccountBalance", value, SetOnAccountBalanceImpl)) SetOnAccountBalanceImpl(value); }
    }
    private decimal? GetOnAccountBalanceImpl() { return (decimal?)GetColumnValue(TypedTable.OnAccountBalanceColumn, typeof(decimal), true); }
    private void SetOnAccountBalanceImpl(decimal? value) { SetColumnValue(TypedTable.OnAccountBalanceColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? OnAccountLimit {
      get { decimal? v; if (GetInterceptor<decimal?>("OnAccountLimit", GetOnAccountLimitImpl, out v)) return v; return GetOnAccountLimitImpl(); }
      set { if (!SetInterceptor<decimal?>("OnAccountLimit", value, SetOnAccountLimitImpl)) SetOnAccountLimitImpl(value); }
    }
    private decimal? GetOnAccountLimitImpl() { return (decimal?)GetColumnValue(TypedTable.OnAccountLimitColumn, typeof(decimal), true); }
    private void SetOnAccountLimitImpl(decimal? value) { SetColumnValue(TypedTable.OnAccountLimitColumn, value); }

    /// <summary>
    /// ReferalName and ReferalTypeId use the same spelling across the name literal, the Impl names
    /// and the TypedTable column members. Renaming one of them means touching all three together.
    /// </summary>
    [DBDataType(typeof(string))]
    public string ReferalName {
      get { string v; if (GetInterceptor<string>("ReferalName", GetReferalNameImpl, out v)) return v; return GetReferalNameImpl(); }
      set { if (!SetInterceptor<string>("ReferalName", value, SetReferalNameImpl)) SetReferalNameImpl(value); }
    }
    private string GetReferalNameImpl() { return (string)GetColumnValue(TypedTable.ReferalNameColumn, typeof(string), true); }
    private void SetReferalNameImpl(string value) { SetColumnValue(TypedTable.ReferalNameColumn, value); }

    [DBDataType(typeof(long))]
    public long? ReferalTypeId {
      get { long? v; if (GetInterceptor<long?>("ReferalTypeId", GetReferalTypeIdImpl, out v)) return v; return GetReferalTypeIdImpl(); }
      set { if (!SetInterceptor<long?>("ReferalTypeId", value, SetReferalTypeIdImpl)) SetReferalTypeIdImpl(value); }
    }
    private long? GetReferalTypeIdImpl() { return (long?)GetColumnValue(TypedTable.ReferalTypeIdColumn, typeof(long), true); }
    private void SetReferalTypeIdImpl(long? value) { SetColumnValue(TypedTable.ReferalTypeIdColumn, value); }

    [DBDataType(typeof(string))]
    public string ResellerId {
      get { string v; if (GetInterceptor<string>("ResellerId", GetResellerIdImpl, out v)) return v; return GetResellerIdImpl(); }
      set { if (!SetInterceptor<string>("ResellerId", value, SetResellerIdImpl)) SetResellerIdImpl(value); }
    }
    private string GetResellerIdImpl() { return (string)GetColumnValue(TypedTable.ResellerIdColumn, typeof(string), true); }
    private void SetResellerIdImpl(string value) { SetColumnValue(TypedTable.ResellerIdColumn, value); }

    [DBDataType(typeof(string))]
    public string Spouse {
      get { string v; if (GetInterceptor<string>("Spouse", GetSpouseImpl, out v)) return v; return GetSpouseImpl(); }
      set { if (!SetInterceptor<string>("Spouse", value, SetSpouseImpl)) SetSpouseImpl(value); }
    }
    private string GetSpouseImpl() { return (string)GetColumnValue(TypedTable.SpouseColumn, typeof(string), true); }
    private void SetSpouseImpl(string value) { SetColumnValue(TypedTable.SpouseColumn, value); }

    /// <summary>
    /// StoreCredit is a plain decimal? column. A negative or null value is stored as given, since
    /// neither the property nor its Impl looks at the value.
    /// </summary>
    [DBDataType(typeof(decimal))]
    public decimal? StoreCredit {
      get { decimal? v; if (GetInterceptor<decimal?>("StoreCredit", GetStoreCreditImpl, out v)) return v; return GetStoreCreditImpl(); }
      set { if (!SetInterceptor<decimal?>("StoreCredit", value, SetStoreCreditImpl)) SetStoreCreditImpl(value); }
    }
    private decimal? GetStoreCreditImpl() { return (decimal?)GetColumnValue(TypedTable.StoreCreditColumn, typeof(decimal), true); }
    private void SetStoreCreditImpl(decimal? value) { SetColumnValue(TypedTable.StoreCreditColumn, value); }

    /// <summary>
    /// TaxGroupId, IsTaxExempt and TaxOverrideReceipt are three independent columns. Reading any
    /// one of them never consults the others.
    /// </summary>
    [DBDataType(typeof(long))]
    public long? TaxGroupId {
      get { long? v; if (GetInterceptor<long?>("TaxGroupId", GetTaxGroupIdImpl, out v)) return v; return GetTaxGroupIdImpl(); }
      set { if (!SetInterceptor<long?>("TaxGroupId", value, SetTaxGroupIdImpl)) SetTaxGroupIdImpl(value); }
    }
    private long? GetTaxGroupIdImpl() { return (long?)GetColumnValue(TypedTable.TaxGroupIdColumn, typeof(long), true); }
    private void SetTaxGroupIdImpl(long? value) { SetColumnValue(TypedTable.TaxGroupIdColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? TaxOverrideReceipt {
      get { bool? v; if (GetInterceptor<bool?>("TaxOverrideReceipt", GetTaxOverrideReceiptImpl, out v)) return v; return GetTaxOverrideReceiptImpl(); }
      set { if (!SetInterceptor<bool?>("TaxOverrideReceipt", value, SetTaxOverrideReceiptImpl)) SetTaxOverrideReceiptImpl(value); }
    }
    private bool? GetTaxOverrideReceiptImpl() { return (bool?)GetColumnValue(TypedTable.TaxOverrideReceiptColumn, typeof(bool), true); }
    private void SetTaxOverrideReceiptImpl(bool? value) { SetColumnValue(TypedTable.TaxOverrideReceiptColumn, value); }

    /// <summary>
    /// The running totals below are ordinary writable columns. The row does not recompute them from
    /// sales or returns, so each holds whatever value was last loaded or assigned.
    /// </summary>
    [DBDataType(typeof(decimal))]
    public decimal? TotalItemsReturned {
      get { decimal? v; if (GetInterceptor<decimal?>("TotalItemsReturned", GetTotalItemsReturnedImpl, out v)) return v; return GetTotalItemsReturnedImpl(); }
      set { if (!SetInterceptor<decimal?>("TotalItemsReturned", value, SetTotalItemsReturnedImpl)) SetTotalItemsReturnedImpl(value); }
    }
    private decimal? GetTotalItemsReturnedImpl() { return (decimal?)GetColumnValue(TypedTable.TotalItemsReturnedColumn, typeof(decimal), true); }
    private void SetTotalItemsReturnedImpl(decimal? value) { SetColumnValue(TypedTable.TotalItemsReturnedColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? TotalItemsSold {
      get { decimal? v; if (GetInterceptor<decimal?>("TotalItemsSold", GetTotalItemsSoldImpl, out v)) return v; return GetTotalItemsSoldImpl(); }
      set { if (!SetInterceptor<decimal?>("TotalItemsSold", value, SetTotalItemsSoldImpl)) SetTotalItemsSoldImpl(value); }
    }
    private decimal? GetTotalItemsSoldImpl() { return (decimal?)GetColumnValue(TypedTable.TotalItemsSoldColumn, typeof(decimal), true); }
    private void SetTotalItemsSoldImpl(decimal? value) { SetColumnValue(TypedTable.TotalItemsSoldColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? TotalReceipts {
      get { decimal? v; if (GetInterceptor<decimal?>("TotalReceipts", GetTotalReceiptsImpl, out v)) return v; return GetTotalReceiptsImpl(); }
      set { if (!SetInterceptor<decimal?>("TotalReceipts", value, SetTotalReceiptsImpl)) SetTotalReceiptsImpl(value); }
    }
    private decimal? GetTotalReceiptsImpl() { return (decimal?)GetColumnValue(TypedTable.TotalReceiptsColumn, typeof(decimal), true); }
    private void SetTotalReceiptsImpl(decimal? value) { SetColumnValue(TypedTable.TotalReceiptsColumn, value); }

    /// <summary>
    /// Count columns use long? while the matching amount columns use decimal?. TotalReceipts and
    /// TotalReceiptsCount are therefore set separately, and nothing here keeps them consistent.
    /// </summary>
    [DBDataType(typeof(long))]
    public long? TotalReceiptsCount {
      get { long? v; if (GetInterceptor<long?>("TotalReceiptsCount", GetTotalReceiptsCountImpl, out v)) return v; return GetTotalReceiptsCountImpl(); }
      set { if (!SetInterceptor<long?>("TotalReceiptsCount", value, SetTotalReceiptsCountImpl)) SetTotalReceiptsCountImpl(value); }
    }
    private long? GetTotalReceiptsCountImpl() { return (long?)GetColumnValue(TypedTable.TotalReceiptsCountColumn, typeof(long), true); }
    private void SetTotalReceiptsCountImpl(long? value) { SetColumnValue(TypedTable.TotalReceiptsCountColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? TotalReturns {
      get { decimal? v; if (GetInterceptor<decimal?>("TotalReturns", GetTotalReturnsImpl, out v)) return v; return GetTotalReturnsImpl(); }
      set { if (!SetInterceptor<decimal?>("TotalReturns", value, SetTotalReturnsImpl)) SetTotalReturnsImpl(value); }
    }
    private decimal? GetTotalReturnsImpl() { return (decimal?)GetColumnValue(TypedTable.TotalReturnsColumn, typeof(decimal), true); }
    private void SetTotalReturnsImpl(decimal? value) { SetColumnValue(TypedTable.TotalReturnsColumn, value); }

    [DBDataType(typeof(long))]
    public long? TotalReturnsCount {
      get { long? v; if (GetInterceptor<long?>("TotalReturnsCount", GetTotalReturnsCountImpl, out v)) return v; return GetTotalReturnsCountImpl(); }
      set { if (!SetInterceptor<long?>("TotalReturnsCount", value, SetTotalReturnsCountImpl)) SetTotalReturnsCountImpl(value); }
    }
    private long? GetTotalReturnsCountImpl() { return (long?)GetColumnValue(TypedTable.TotalReturnsCountColumn, typeof(long), true); }
    private void SetTotalReturnsCountImpl(long? value) { SetColumnValue(TypedTable.TotalReturnsCountColumn, value); }

    /// <summary>
    /// TotalSales and TotalSalesCount form the same amount-and-count pair as receipts and returns,
    /// each written by its own setter.
    /// </summary>
    [DBDataType(typeof(decimal))]
    public decimal? TotalSales {
      get { decimal? v; if (GetInterceptor<decimal?>("TotalSales", GetTotalSalesImpl, out v)) return v; return GetTotalSalesImpl(); }
      set { if (!SetInterceptor<decimal?>("TotalSales", value, SetTotalSalesImpl)) SetTotalSalesImpl(value); }
    }
    private decimal? GetTotalSalesImpl() { return (decimal?)GetColumnValue(TypedTable.TotalSalesColumn, typeof(decimal), true); }
    private void SetTotalSalesImpl(decimal? value) { SetColumnValue(TypedTable.TotalSalesColumn, value); }

    [DBDataType(typeof(long))]
    public long? TotalSalesCount {
      get { long? v; if (GetInterceptor<long?>("TotalSalesCount", GetTotalSalesCountImpl, out v)) return v; return GetTotalSalesCountImpl(); }
      set { if (!SetInterceptor<long?>("TotalSalesCount", value, SetTotalSalesCountImpl)) SetTotalSalesCountImpl(value); }
    }
    private long? GetTotalSalesCountImpl() { return (long?)GetColumnValue(TypedTable.TotalSalesCountColumn, typeof(long), true); }
    private void SetTotalSalesCountImpl(long? value) { SetColumnValue(TypedTable.TotalSalesCountColumn, value); }

    /// <summary>
    /// TrackDate1 to TrackDate5 are five parallel nullable DateTime columns, each reaching its own
    /// TypedTable member. Adding another would need a matching column on CustomerDataTable as well
    /// as the property and its Impl pair.
    /// </summary>
    [DBDataType(typeof(DateTime))]
    public DateTime? TrackDate1 {
      get { DateTime? v; if (GetInterceptor<DateTime?>("TrackDate1", GetTrackDate1Impl, out v)) return v; return GetTrackDate1Impl(); }
      set { if (!SetInterceptor<DateTime?>("TrackDate1", value, SetTrackDate1Impl)) SetTrackDate1Impl(value); }
    }
    private DateTime? GetTrackDate1Impl() { return (DateTime?)GetColumnValue(TypedTable.TrackDate1Column, typeof(DateTime), true); }
    private void SetTrackDate1Impl(DateTime? value) { SetColumnValue(TypedTable.TrackDate1Column, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? TrackDate2 {
      get { DateTime? v; if (GetInterceptor<DateTime?>("TrackDate2", GetTrackDate2Impl, out v)) return v; return GetTrackDate2Impl(); }
      set { if (!SetInterceptor<DateTime?>("TrackDate2", value, SetTrackDate2Impl)) SetTrackDate2Impl(value); }
    }
    private DateTime? GetTrackDate2Impl() { return (DateTime?)GetColumnValue(TypedTable.TrackDate2Column, typeof(DateTime), true); }
    private void SetTrackDate2Impl(DateTime? value) { SetColumnValue(TypedTable.TrackDate2Column, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? TrackDate3 {
      get { DateTime? v; if (GetInterceptor<DateTime?>("TrackDate3", GetTrackDate3Impl, out v)) return v; return GetTrackDate3Impl(); }
      set { if (!SetInterceptor<DateTime?>("TrackDate3", value, SetTrackDate3Impl)) SetTrackDate3Impl(value); }
    }
    private DateTime? GetTrackDate3Impl() { return (DateTime?)GetColumnValue(TypedTable.TrackDate3Column, typeof(DateTime), true); }
    private void SetTrackDate3Impl(DateTime? value) { SetColumnValue(TypedTable.TrackDate3Column, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? TrackDate4 {
      get { DateTime? v; if (GetInterceptor<DateTime?>("TrackDate4", GetTrackDate4Impl, out v)) return v; return GetTrackDate4Impl(); }
      set { if (!SetInterceptor<DateTime?>("TrackDate4", value, SetTrackDate4Impl)) SetTrackDate4Impl(value); }
    }
    private DateTime? GetTrackDate4Impl() { return (DateTime?)GetColumnValue(TypedTable.TrackDate4Column, typeof(DateTime), true); }
    private void SetTrackDate4Impl(DateTime? value) { SetColumnValue(TypedTable.TrackDate4Column, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? TrackDate5 {
      get { DateTime? v; if (GetInterceptor<DateTime?>("TrackDate5", GetTrackDate5Impl, out v)) return v; return GetTrackDate5Impl(); }
      set { if (!SetInterceptor<DateTime?>("TrackDate5", value, SetTrackDate5Impl)) SetTrackDate5Impl(value); }
    }
    private DateTime? GetTrackDate5Impl() { return (DateTime?)GetColumnValue(TypedTable.TrackDate5Column, typeof(DateTime), true); }
    private void SetTrackDate5Impl(DateTime? value) { SetColumnValue(TypedTable.TrackDate5Column, value); }

    /// <summary>
    /// Udf1 to Udf8 are free-form string columns using the standard pattern. Each name literal
    /// carries its digit, so a copied block left unedited would send interceptor calls under the
    /// wrong name while still writing its own column.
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

    [DBDataType(typeof(string))]
    public string Udf6 {
      get { string v; if (GetInterceptor<string>("Udf6", GetUdf6Impl, out v)) return v; return GetUdf6Impl(); }
      set { if (!SetInterceptor<string>("Udf6", value, SetUdf6Impl)) SetUdf6Impl(value); }
    }
    private string GetUdf6Impl() { return (string)GetColumnValue(TypedTable.Udf6Column, typeof(string), true); }
    private void SetUdf6Impl(string value) { SetColumnValue(TypedTable.Udf6Column, value); }

    [DBDataType(typeof(string))]
    public string Udf7 {
      get { string v; if (GetInterceptor<string>("Udf7", GetUdf7Impl, out v)) return v; return GetUdf7Impl(); }
      set { if (!SetInterceptor<string>("Udf7", value, SetUdf7Impl)) SetUdf7Impl(value); }
    }
    private string GetUdf7Impl() { return (string)GetColumnValue(TypedTable.Udf7Column, typeof(string), true); }
    private void SetUdf7Impl(string value) { SetColumnValue(TypedTable.Udf7Column, value); }

    [DBDataType(typeof(string))]
    public string Udf8 {
      get { string v; if (GetInterceptor<string>("Udf8", GetUdf8Impl, out v)) return v; return GetUdf8Impl(); }
      set { if (!SetInterceptor<string>("Udf8", value, SetUdf8Impl)) SetUdf8Impl(value); }
    }
    private string GetUdf8Impl() { return (string)GetColumnValue(TypedTable.Udf8Column, typeof(string), true); }
    private void SetUdf8Impl(string value) { SetColumnValue(TypedTable.Udf8Column, value); }

    /// <summary>
    /// UsePriceLevel is a flag stored apart from CustPriceLevel. This class reads neither one when
    /// the other changes.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? UsePriceLevel {
      get { bool? v; if (GetInterceptor<bool?>("UsePriceLevel", GetUsePriceLevelImpl, out v)) return v; return GetUsePriceLevelImpl(); }
      set { if (!SetInterceptor<bool?>("UsePriceLevel", value, SetUsePriceLevelImpl)) SetUsePriceLevelImpl(value); }
    }
    private bool? GetUsePriceLevelImpl() { return (bool?)GetColumnValue(TypedTable.UsePriceLevelColumn, typeof(bool), true); }
    private void SetUsePriceLevelImpl(bool? value) { SetColumnValue(TypedTable.UsePriceLevelColumn, value); }

    /// <summary>
    /// WebGUID is kept as a string rather than a Guid, so no parsing or format check happens on
    /// read or write.
    /// </summary>
    [DBDataType(typeof(string))]
    public string WebGUID {
      get { string v; if (GetInterceptor<string>("WebGUID", GetWebGUIDImpl, out v)) return v; return GetWebGUIDImpl(); }
      set { if (!SetInterceptor<string>("WebGUID", value, SetWebGUIDImpl)) SetWebGUIDImpl(value); }
    }
    private string GetWebGUIDImpl() { return (string)GetColumnValue(TypedTable.WebGUIDColumn, typeof(string), true); }
    private void SetWebGUIDImpl(string value) { SetColumnValue(TypedTable.WebGUIDColumn, value); }

    [DBDataType(typeof(string))]
    public string WebId {
      get { string v; if (GetInterceptor<string>("WebId", GetWebIdImpl, out v)) return v; return GetWebIdImpl(); }
      set { if (!SetInterceptor<string>("WebId", value, SetWebIdImpl)) SetWebIdImpl(value); }
    }
    private string GetWebIdImpl() { return (string)GetColumnValue(TypedTable.WebIdColumn, typeof(string), true); }
    private void SetWebIdImpl(string value) { SetColumnValue(TypedTable.WebIdColumn, value); }

    /// <summary>
    /// InvGroupIdCreate and InvGroupIdLast are two long columns. The InvGroup and InvGroup_1
    /// properties at the end use their own relation keys and do not read these values in this
    /// class.
    /// </summary>
    [DBDataType(typeof(long))]
    public long? InvGroupIdCreate {
      get { long? v; if (GetInterceptor<long?>("InvGroupIdCreate", GetInvGroupIdCreateImpl, out v)) return v; return GetInvGroupIdCreateImpl(); }
      set { if (!SetInterceptor<long?>("InvGroupIdCreate", value, SetInvGroupIdCreateImpl)) SetInvGroupIdCreateImpl(value); }
    }
    private long? GetInvGroupIdCreateImpl() { return (long?)GetColumnValue(TypedTable.InvGroupIdCreateColumn, typeof(long), true); }
    private void SetInvGroupIdCreateImpl(long? value) { SetColumnValue(TypedTable.InvGroupIdCreateColumn, value); }

    [DBDataType(typeof(long))]
    public long? InvGroupIdLast {
      get { long? v; if (GetInterceptor<long?>("InvGroupIdLast", GetInvGroupIdLastImpl, out v)) return v; return GetInvGroupIdLastImpl(); }
      set { if (!SetInterceptor<long?>("InvGroupIdLast", value, SetInvGroupIdLastImpl)) SetInvGroupIdLastImpl(value); }
    }
    private long? GetInvGroupIdLastImpl() { return (long?)GetColumnValue(TypedTable.InvGroupIdLastColumn, typeof(long), true); }
    private void SetInvGroupIdLastImpl(long? value) { SetColumnValue(TypedTable.InvGroupIdLastColumn, value); }

    /// <summary>
    /// ParentCustCode is a nullable long. The Customer property below does not read it directly;
    /// instead it asks GetParent for the Customer_Customer relation.
    /// </summary>
    [DBDataType(typeof(long))]
    public long? ParentCustCode {
      get { long? v; if (GetInterceptor<long?>("ParentCustCode", GetParentCustCodeImpl, out v)) return v; return GetParentCustCodeImpl(); }
      set { if (!SetInterceptor<long?>("ParentCustCode", value, SetParentCustCodeImpl)) SetParentCustCodeImpl(value); }
    }
    private long? GetParentCustCodeImpl() { return (long?)GetColumnValue(TypedTable.ParentCustCodeColumn, typeof(long), true); }
    private void SetParentCustCodeImpl(long? value) { SetColumnValue(TypedTable.ParentCustCodeColumn, value); }

    /// <summary>
    /// The first parent lookup. This property has only a getter, so the parent cannot be assigned
    /// through it. The RelationProperty attribute repeats the relation name passed to GetParent, so
    /// the two must be renamed together.
    /// </summary>
    [RelationProperty("Addresses_Customer", QueryDirection.ToParent)]
    public Addresses Addresses {
      // Same interceptor-first pattern as the column getters, typed to Addresses. An interceptor
      // returning true supplies the result, and GetParent is not called.
      get { Addresses v; if (GetInterceptor<Addresses>("Addresses", GetAddressesImpl, out v)) return v; return GetAddressesImpl(); }
    }
    /// <summary>
    /// GetParent takes the relation and PersistenceManager.DefaultQueryStrategy, so the fetch
    /// follows whatever default strategy is in force when the property is read. Changing that
    /// default changes how every parent lookup in this class runs.
    /// </summary>
    private Addresses GetAddressesImpl() { return GetParent<Addresses>(EntityRelations.Addresses_Customer, PersistenceManager.DefaultQueryStrategy); }

    /// <summary>
    /// A Customer-to-Customer relation. The parent it fetches is of the Customer type, the same
    /// type the static EntityColumn below names.
    /// </summary>
    [RelationProperty("Customer_Customer", QueryDirection.ToParent)]
    public Customer Customer {
      get { Customer v; if (GetInterceptor<Customer>("Customer", GetCustomerImpl, out v)) return v; return GetCustomerImpl(); }
    }
    private Customer GetCustomerImpl() { return GetParent<Customer>(EntityRelations.Customer_Customer, PersistenceManager.DefaultQueryStrategy); }

    /// <summary>
    /// InvGroup and InvGroup_1 return the same type through two distinct relation keys,
    /// InvGroup_Customer and InvGroup_Customer_1. Swapping the keys would swap which group each
    /// property returns, with no compile error to show it.
    /// </summary>
    [RelationProperty("InvGroup_Customer", QueryDirection.ToParent)]
    public InvGroup InvGroup {
      get { InvGroup v; if (GetInterceptor<InvGroup>("InvGroup", GetInvGroupImpl, out v)) return v; return GetInvGroupImpl(); }
    }
    private InvGroup GetInvGroupImpl() { return GetParent<InvGroup>(EntityRelations.InvGroup_Customer, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("InvGroup_Customer_1", QueryDirection.ToParent)]
    public InvGroup InvGroup_1 {
      get { InvGroup v; if (GetInterceptor<InvGroup>("InvGroup_1", GetInvGroup_1Impl, out v)) return v; return GetInvGroup_1Impl(); }
    }
    private InvGroup GetInvGroup_1Impl() { return GetParent<InvGroup>(EntityRelations.InvGroup_Customer_1, PersistenceManager.DefaultQueryStrategy); }

    /// <summary>
    /// Built once when the type is initialized and shared by every row. It names Customer rather
    /// than this abstract class as the entity type, along with the CustomerCode column name and the
    /// long type, and passes DataSourceAccessType.ReadWrite even though this class exposes
    /// CustomerCode through a getter only.
    /// </summary>
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(Customer), "CustomerCode", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }
}
