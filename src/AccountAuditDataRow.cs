/*
 * Gives typed, named access to one row of the AccountAudit table held by AccountAuditDataTable.
 * Each property pairs a public accessor with private Impl methods. The accessor first offers the
 * read or write to the framework's interceptor under the property's name. Only when the
 * interceptor does not take it does the Impl method read or write the column through the typed
 * table's cached DataColumn. Every column except Id is nullable and settable; Id has only a
 * getter, and the static IdEntityColumn describes that key to the framework.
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
  /// Abstract, so rows exist only as a derived type; AccountAuditDataTable.NewRowFromBuilder builds
  /// them as AccountAudit.
  /// </summary>
  [Serializable]
  public abstract class AccountAuditDataRow : Entity, IRdbEntity
  {
    /// <summary>
    /// The owning table passes the builder in when it makes a new row, and it is handed on
    /// unchanged to Entity.
    /// </summary>
    protected AccountAuditDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    /// <summary>
    /// Casts the base Table to the typed table so the Impl methods can reach its column properties;
    /// the cast throws if the row sits in a table of another type.
    /// </summary>
    [BindingBrowsable(false)]
    public AccountAuditDataTable TypedTable { get { return (AccountAuditDataTable)Table; } }
    /// <summary>
    /// Static, so the table type can be found from the row type without an instance.
    /// </summary>
    public static Type GetTableType() { return typeof(AccountAuditDataTable); }

    /// <summary>
    /// Has no setter, so the key cannot be assigned through this property. In Program.cs the keys
    /// of other entities are set by GenerateId with the matching EntityColumn.
    /// </summary>
    [DBDataType(typeof(long))]
    public long Id {
      // If the interceptor returns true, its out value is the result and the column is not read;
      // otherwise GetIdImpl reads it. The Impl delegate is handed over as well, so the interceptor
      // can call it itself.
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    /// <summary>
    /// Passes false where every other getter here passes true. This is the only column cast to a
    /// non-nullable long, so a null value would make the unboxing cast throw.
    /// </summary>
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    [DBDataType(typeof(long))]
    public long? CompanyCode {
      get { long? v; if (GetInterceptor<long?>("CompanyCode", GetCompanyCodeImpl, out v)) return v; return GetCompanyCodeImpl(); }
      // The write reaches SetCompanyCodeImpl only when SetInterceptor returns false. A true result
      // means the interceptor has dealt with the value, and this setter leaves the column alone.
      set { if (!SetInterceptor<long?>("CompanyCode", value, SetCompanyCodeImpl)) SetCompanyCodeImpl(value); }
    }
    /// <summary>
    /// Asks for typeof(long) but casts to long?, so both a boxed long and null pass the cast.
    /// </summary>
    private long? GetCompanyCodeImpl() { return (long?)GetColumnValue(TypedTable.CompanyCodeColumn, typeof(long), true); }
    private void SetCompanyCodeImpl(long? value) { SetColumnValue(TypedTable.CompanyCodeColumn, value); }

    /// <summary>
    /// TimeStamp is an ordinary nullable DateTime column mapped one to one by
    /// AccountAuditDataTable; nothing in this class fills it automatically.
    /// </summary>
    [DBDataType(typeof(DateTime))]
    public DateTime? TimeStamp {
      get { DateTime? v; if (GetInterceptor<DateTime?>("TimeStamp", GetTimeStampImpl, out v)) return v; return GetTimeStampImpl(); }
      set { if (!SetInterceptor<DateTime?>("TimeStamp", value, SetTimeStampImpl)) SetTimeStampImpl(value); }
    }
    private DateTime? GetTimeStampImpl() { return (DateTime?)GetColumnValue(TypedTable.TimeStampColumn, typeof(DateTime), true); }
    private void SetTimeStampImpl(DateTime? value) { SetColumnValue(TypedTable.TimeStampColumn, value); }

    [DBDataType(typeof(long))]
    public long? CustomerCode {
      get { long? v; if (GetInterceptor<long?>("CustomerCode", GetCustomerCodeImpl, out v)) return v; return GetCustomerCodeImpl(); }
      set { if (!SetInterceptor<long?>("CustomerCode", value, SetCustomerCodeImpl)) SetCustomerCodeImpl(value); }
    }
    private long? GetCustomerCodeImpl() { return (long?)GetColumnValue(TypedTable.CustomerCodeColumn, typeof(long), true); }
    private void SetCustomerCodeImpl(long? value) { SetColumnValue(TypedTable.CustomerCodeColumn, value); }

    /// <summary>
    /// CustomerFullName is a text column of its own beside CustomerCode; this row never derives one
    /// from the other.
    /// </summary>
    [DBDataType(typeof(string))]
    public string CustomerFullName {
      get { string v; if (GetInterceptor<string>("CustomerFullName", GetCustomerFullNameImpl, out v)) return v; return GetCustomerFullNameImpl(); }
      set { if (!SetInterceptor<string>("CustomerFullName", value, SetCustomerFullNameImpl)) SetCustomerFullNameImpl(value); }
    }
    private string GetCustomerFullNameImpl() { return (string)GetColumnValue(TypedTable.CustomerFullNameColumn, typeof(string), true); }
    private void SetCustomerFullNameImpl(string value) { SetColumnValue(TypedTable.CustomerFullNameColumn, value); }

    [DBDataType(typeof(long))]
    public long? InvGroupId {
      get { long? v; if (GetInterceptor<long?>("InvGroupId", GetInvGroupIdImpl, out v)) return v; return GetInvGroupIdImpl(); }
      set { if (!SetInterceptor<long?>("InvGroupId", value, SetInvGroupIdImpl)) SetInvGroupIdImpl(value); }
    }
    private long? GetInvGroupIdImpl() { return (long?)GetColumnValue(TypedTable.InvGroupIdColumn, typeof(long), true); }
    private void SetInvGroupIdImpl(long? value) { SetColumnValue(TypedTable.InvGroupIdColumn, value); }

    [DBDataType(typeof(string))]
    public string StoreName {
      get { string v; if (GetInterceptor<string>("StoreName", GetStoreNameImpl, out v)) return v; return GetStoreNameImpl(); }
      set { if (!SetInterceptor<string>("StoreName", value, SetStoreNameImpl)) SetStoreNameImpl(value); }
    }
    private string GetStoreNameImpl() { return (string)GetColumnValue(TypedTable.StoreNameColumn, typeof(string), true); }
    private void SetStoreNameImpl(string value) { SetColumnValue(TypedTable.StoreNameColumn, value); }

    /// <summary>
    /// LocationId is a string here, the same type as the CompanyLocation key, whereas CustomerCode
    /// and EmployeeId are long.
    /// </summary>
    [DBDataType(typeof(string))]
    public string LocationId {
      get { string v; if (GetInterceptor<string>("LocationId", GetLocationIdImpl, out v)) return v; return GetLocationIdImpl(); }
      set { if (!SetInterceptor<string>("LocationId", value, SetLocationIdImpl)) SetLocationIdImpl(value); }
    }
    private string GetLocationIdImpl() { return (string)GetColumnValue(TypedTable.LocationIdColumn, typeof(string), true); }
    private void SetLocationIdImpl(string value) { SetColumnValue(TypedTable.LocationIdColumn, value); }

    [DBDataType(typeof(string))]
    public string WkstName {
      get { string v; if (GetInterceptor<string>("WkstName", GetWkstNameImpl, out v)) return v; return GetWkstNameImpl(); }
      set { if (!SetInterceptor<string>("WkstName", value, SetWkstNameImpl)) SetWkstNameImpl(value); }
    }
    private string GetWkstNameImpl() { return (string)GetColumnValue(TypedTable.WkstNameColumn, typeof(string), true); }
    private void SetWkstNameImpl(string value) { SetColumnValue(TypedTable.WkstNameColumn, value); }

    [DBDataType(typeof(long))]
    public long? EmployeeId {
      get { long? v; if (GetInterceptor<long?>("EmployeeId", GetEmployeeIdImpl, out v)) return v; return GetEmployeeIdImpl(); }
      set { if (!SetInterceptor<long?>("EmployeeId", value, SetEmployeeIdImpl)) SetEmployeeIdImpl(value); }
    }
    private long? GetEmployeeIdImpl() { return (long?)GetColumnValue(TypedTable.EmployeeIdColumn, typeof(long), true); }
    private void SetEmployeeIdImpl(long? value) { SetColumnValue(TypedTable.EmployeeIdColumn, value); }

    /// <summary>
    /// The interceptor name, the table property and the mapping all use the spelling Username, so a
    /// rename has to change all of them together to stay consistent.
    /// </summary>
    [DBDataType(typeof(string))]
    public string Username {
      get { string v; if (GetInterceptor<string>("Username", GetUsernameImpl, out v)) return v; return GetUsernameImpl(); }
      set { if (!SetInterceptor<string>("Username", value, SetUsernameImpl)) SetUsernameImpl(value); }
    }
    private string GetUsernameImpl() { return (string)GetColumnValue(TypedTable.UsernameColumn, typeof(string), true); }
    private void SetUsernameImpl(string value) { SetColumnValue(TypedTable.UsernameColumn, value); }

    [DBDataType(typeof(string))]
    public string ProgramName {
      get { string v; if (GetInterceptor<string>("ProgramName", GetProgramNameImpl, out v)) return v; return GetProgramNameImpl(); }
      set { if (!SetInterceptor<string>("ProgramName", value, SetProgramNameImpl)) SetProgramNameImpl(value); }
    }
    private string GetProgramNameImpl() { return (string)GetColumnValue(TypedTable.ProgramNameColumn, typeof(string), true); }
    private void SetProgramNameImpl(string value) { SetColumnValue(TypedTable.ProgramNameColumn, value); }

    /// <summary>
    /// Using decimal? keeps an amount of 0 and no amount (null) distinct.
    /// </summary>
    [DBDataType(typeof(decimal))]
    public decimal? PaidOffAmount {
      get { decimal? v; if (GetInterceptor<decimal?>("PaidOffAmount", GetPaidOffAmountImpl, out v)) return v; return GetPaidOffAmountImpl(); }
      set { if (!SetInterceptor<decimal?>("PaidOffAmount", value, SetPaidOffAmountImpl)) SetPaidOffAmountImpl(value); }
    }
    private decimal? GetPaidOffAmountImpl() { return (decimal?)GetColumnValue(TypedTable.PaidOffAmountColumn, typeof(decimal), true); }
    private void SetPaidOffAmountImpl(decimal? value) { SetColumnValue(TypedTable.PaidOffAmountColumn, value); }

    /// <summary>
    /// bool? gives three states: true, false, and null when the column holds no value.
    /// </summary>
    [DBDataType(typeof(bool))]
    public bool? IsPaidOff {
      get { bool? v; if (GetInterceptor<bool?>("IsPaidOff", GetIsPaidOffImpl, out v)) return v; return GetIsPaidOffImpl(); }
      set { if (!SetInterceptor<bool?>("IsPaidOff", value, SetIsPaidOffImpl)) SetIsPaidOffImpl(value); }
    }
    private bool? GetIsPaidOffImpl() { return (bool?)GetColumnValue(TypedTable.IsPaidOffColumn, typeof(bool), true); }
    private void SetIsPaidOffImpl(bool? value) { SetColumnValue(TypedTable.IsPaidOffColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? PaidOffDate {
      get { DateTime? v; if (GetInterceptor<DateTime?>("PaidOffDate", GetPaidOffDateImpl, out v)) return v; return GetPaidOffDateImpl(); }
      set { if (!SetInterceptor<DateTime?>("PaidOffDate", value, SetPaidOffDateImpl)) SetPaidOffDateImpl(value); }
    }
    private DateTime? GetPaidOffDateImpl() { return (DateTime?)GetColumnValue(TypedTable.PaidOffDateColumn, typeof(DateTime), true); }
    private void SetPaidOffDateImpl(DateTime? value) { SetColumnValue(TypedTable.PaidOffDateColumn, value); }

    [DBDataType(typeof(long))]
    public long? PaymentId {
      get { long? v; if (GetInterceptor<long?>("PaymentId", GetPaymentIdImpl, out v)) return v; return GetPaymentIdImpl(); }
      set { if (!SetInterceptor<long?>("PaymentId", value, SetPaymentIdImpl)) SetPaymentIdImpl(value); }
    }
    private long? GetPaymentIdImpl() { return (long?)GetColumnValue(TypedTable.PaymentIdColumn, typeof(long), true); }
    private void SetPaymentIdImpl(long? value) { SetColumnValue(TypedTable.PaymentIdColumn, value); }

    [DBDataType(typeof(string))]
    public string PaymentInfo {
      get { string v; if (GetInterceptor<string>("PaymentInfo", GetPaymentInfoImpl, out v)) return v; return GetPaymentInfoImpl(); }
      set { if (!SetInterceptor<string>("PaymentInfo", value, SetPaymentInfoImpl)) SetPaymentInfoImpl(value); }
    }
    private string GetPaymentInfoImpl() { return (string)GetColumnValue(TypedTable.PaymentInfoColumn, typeof(string), true); }
    private void SetPaymentInfoImpl(string value) { SetColumnValue(TypedTable.PaymentInfoColumn, value); }

    [DBDataType(typeof(string))]
    public string Notes {
      get { string v; if (GetInterceptor<string>("Notes", GetNotesImpl, out v)) return v; return GetNotesImpl(); }
      set { if (!SetInterceptor<string>("Notes", value, SetNotesImpl)) SetNotesImpl(value); }
    }
    private string GetNotesImpl() { return (string)GetColumnValue(TypedTable.NotesColumn, typeof(string), true); }
    private void SetNotesImpl(string value) { SetColumnValue(TypedTable.NotesColumn, value); }

    /// <summary>
    /// Static descriptor of the key column, built once with the class: entity type AccountAudit,
    /// column Id, type long. Program.cs passes descriptors like this to GenerateId and to
    /// RdbQuery.AddClause to name a key.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(AccountAudit), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }
}
