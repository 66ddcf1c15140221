/*
 * Exposes one SOHeader table row as typed, nullable properties, with navigation to related parent
 * entities and to child lists. Every scalar property takes the same route. The public accessor
 * first offers the read or write to the base interceptor under the property's name, and falls back
 * to a private Impl method only when the interceptor does not handle it. The Impl methods reach
 * the matching DataColumn through TypedTable, so the columns always come from SOHeaderDataTable.
 * Parent relations follow the same interceptor route but resolve through GetParent, while child
 * collections call GetChildren directly on every access.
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
  /// Abstract, so rows are never built from this type itself: SOHeaderDataTable.NewRowFromBuilder
  /// creates the concrete SOHeader, which inherits every accessor declared here.
  /// </summary>
  [Serializable]
  public abstract class SOHeaderDataRow : Entity, IRdbEntity
  {
    /// <summary>
    /// As with any DataRow subclass, rows are made by the owning table, which supplies the
    /// DataRowBuilder; the builder is passed straight to the base so the row is bound to that table
    /// before any accessor runs.
    /// </summary>
    protected SOHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    /// <summary>
    /// Casts the untyped Table to SOHeaderDataTable so the Impl methods can use its named column
    /// accessors. The table always creates SOHeader rows, so the cast holds there; a row attached
    /// to another table type would throw InvalidCastException on its first property access.
    /// </summary>
    [BindingBrowsable(false)]
    public SOHeaderDataTable TypedTable { get { return (SOHeaderDataTable)Table; } }
    /// <summary>
    /// Lets code that holds only the row type find the matching table type without an instance.
    /// </summary>
    public static Type GetTableType() { return typeof(SOHeaderDataTable); }

    /// <summary>
    /// Id is the only column read as a plain non-nullable long, and the only scalar with no setter,
    /// so it cannot be assigned through this class.
    /// </summary>
    [DBDataType(typeof(long))]
    public long Id {
      // GetInterceptor gets the property name and the Impl delegate; when it returns true its out
      // value is the result, otherwise the accessor reads the column itself. The name is a string
      // literal the compiler does not check, so renaming the property leaves it stale unless it is
      // edited too.
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    /// <summary>
    /// The only Impl that passes false as the last argument and casts to long rather than long?; if
    /// GetColumnValue ever returned null here, unboxing it to long would throw
    /// NullReferenceException.
    /// </summary>
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    [DBDataType(typeof(long))]
    public long? InvGroupId {
      // Same read route as Id, but typed long?, so a missing value comes back as null instead of
      // failing the cast.
      get { long? v; if (GetInterceptor<long?>("InvGroupId", GetInvGroupIdImpl, out v)) return v; return GetInvGroupIdImpl(); }
      // SetInterceptor returns true when it has taken care of the write; only on false does the
      // value go straight to the column through SetInvGroupIdImpl, so a handled write never
      // reaches the column from this accessor.
      set { if (!SetInterceptor<long?>("InvGroupId", value, SetInvGroupIdImpl)) SetInvGroupIdImpl(value); }
    }
    /// <summary>
    /// The column type is given as long, not long?, and the result is then cast to long?; passing
    /// true here, as every nullable column below does, goes with that nullable cast.
    /// </summary>
    private long? GetInvGroupIdImpl() { return (long?)GetColumnValue(TypedTable.InvGroupIdColumn, typeof(long), true); }
    /// <summary>
    /// The value, null included, is passed unchanged to SetColumnValue; how null is stored is left
    /// to that call.
    /// </summary>
    private void SetInvGroupIdImpl(long? value) { SetColumnValue(TypedTable.InvGroupIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? CompanyCode {
      // CompanyCode is one of four columns that also have a static EntityColumn descriptor at the
      // end of this class, so a rename touches that declaration as well.
      get { long? v; if (GetInterceptor<long?>("CompanyCode", GetCompanyCodeImpl, out v)) return v; return GetCompanyCodeImpl(); }
      set { if (!SetInterceptor<long?>("CompanyCode", value, SetCompanyCodeImpl)) SetCompanyCodeImpl(value); }
    }
    private long? GetCompanyCodeImpl() { return (long?)GetColumnValue(TypedTable.CompanyCodeColumn, typeof(long), true); }
    private void SetCompanyCodeImpl(long? value) { SetColumnValue(TypedTable.CompanyCodeColumn, value); }

    [DBDataType(typeof(string))]
    public string CustNotes {
      // Strings need no nullable wrapper: a null column value comes back as a null reference
      // through the plain string cast.
      get { string v; if (GetInterceptor<string>("CustNotes", GetCustNotesImpl, out v)) return v; return GetCustNotesImpl(); }
      set { if (!SetInterceptor<string>("CustNotes", value, SetCustNotesImpl)) SetCustNotesImpl(value); }
    }
    private string GetCustNotesImpl() { return (string)GetColumnValue(TypedTable.CustNotesColumn, typeof(string), true); }
    private void SetCustNotesImpl(string value) { SetColumnValue(TypedTable.CustNotesColumn, value); }

    [DBDataType(typeof(string))]
    public string CustTerms {
      get { string v; if (GetInterceptor<string>("CustTerms", GetCustTermsImpl, out v)) return v; return GetCustTermsImpl(); }
      set { if (!SetInterceptor<string>("CustTerms", value, SetCustTermsImpl)) SetCustTermsImpl(value); }
    }
    private string GetCustTermsImpl() { return (string)GetColumnValue(TypedTable.CustTermsColumn, typeof(string), true); }
    private void SetCustTermsImpl(string value) { SetColumnValue(TypedTable.CustTermsColumn, value); }

    [DBDataType(typeof(string))]
    public string Notes1 {
      // Notes1 to Notes4 and NotesLong are independent columns with identical handling; nothing
      // here copies or trims text between them.
      get { string v; if (GetInterceptor<string>("Notes1", GetNotes1Impl, out v)) return v; return GetNotes1Impl(); }
      set { if (!SetInterceptor<string>("Notes1", value, SetNotes1Impl)) SetNotes1Impl(value); }
    }
    private string GetNotes1Impl() { return (string)GetColumnValue(TypedTable.Notes1Column, typeof(string), true); }
    private void SetNotes1Impl(string value) { SetColumnValue(TypedTable.Notes1Column, value); }

    [DBDataType(typeof(string))]
    public string Notes2 {
      get { string v; if (GetInterceptor<string>("Notes2", GetNotes2Impl, out v)) return v; return GetNotes2Impl(); }
      set { if (!SetInterceptor<string>("Notes2", value, SetNotes2Impl)) SetNotes2Impl(value); }
    }
    private string GetNotes2Impl() { return (string)GetColumnValue(TypedTable.Notes2Column, typeof(string), true); }
    private void SetNotes2Impl(string value) { SetColumnValue(TypedTable.Notes2Column, value); }

    [DBDataType(typeof(string))]
    public string Notes3 {
      get { string v; if (GetInterceptor<string>("Notes3", GetNotes3Impl, out v)) return v; return GetNotes3Impl(); }
      set { if (!SetInterceptor<string>("Notes3", value, SetNotes3Impl)) SetNotes3Impl(value); }
    }
    private string GetNotes3Impl() { return (string)GetColumnValue(TypedTable.Notes3Column, typeof(string), true); }
    private void SetNotes3Impl(string value) { SetColumnValue(TypedTable.Notes3Column, value); }

    [DBDataType(typeof(string))]
    public string Notes4 {
      get { string v; if (GetInterceptor<string>("Notes4", GetNotes4Impl, out v)) return v; return GetNotes4Impl(); }
      set { if (!SetInterceptor<string>("Notes4", value, SetNotes4Impl)) SetNotes4Impl(value); }
    }
    private string GetNotes4Impl() { return (string)GetColumnValue(TypedTable.Notes4Column, typeof(string), true); }
    private void SetNotes4Impl(string value) { SetColumnValue(TypedTable.Notes4Column, value); }

    [DBDataType(typeof(string))]
    public string NotesLong {
      get { string v; if (GetInterceptor<string>("NotesLong", GetNotesLongImpl, out v)) return v; return GetNotesLongImpl(); }
      set { if (!SetInterceptor<string>("NotesLong", value, SetNotesLongImpl)) SetNotesLongImpl(value); }
    }
    private string GetNotesLongImpl() { return (string)GetColumnValue(TypedTable.NotesLongColumn, typeof(string), true); }
    private void SetNotesLongImpl(string value) { SetColumnValue(TypedTable.NotesLongColumn, value); }

    [DBDataType(typeof(string))]
    public string LocationId {
      // Unlike the other ...Id properties, LocationId is a string column; it also has a static
      // EntityColumn descriptor below.
      get { string v; if (GetInterceptor<string>("LocationId", GetLocationIdImpl, out v)) return v; return GetLocationIdImpl(); }
      set { if (!SetInterceptor<string>("LocationId", value, SetLocationIdImpl)) SetLocationIdImpl(value); }
    }
    private string GetLocationIdImpl() { return (string)GetColumnValue(TypedTable.LocationIdColumn, typeof(string), true); }
    private void SetLocationIdImpl(string value) { SetColumnValue(TypedTable.LocationIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? SONum {
      // SONum is held as long? and also has a static EntityColumn descriptor; nothing here assigns
      // or increments it.
      get { long? v; if (GetInterceptor<long?>("SONum", GetSONumImpl, out v)) return v; return GetSONumImpl(); }
      set { if (!SetInterceptor<long?>("SONum", value, SetSONumImpl)) SetSONumImpl(value); }
    }
    private long? GetSONumImpl() { return (long?)GetColumnValue(TypedTable.SONumColumn, typeof(long), true); }
    private void SetSONumImpl(long? value) { SetColumnValue(TypedTable.SONumColumn, value); }

    [DBDataType(typeof(long))]
    public long? BillToAddressId {
      get { long? v; if (GetInterceptor<long?>("BillToAddressId", GetBillToAddressIdImpl, out v)) return v; return GetBillToAddressIdImpl(); }
      set { if (!SetInterceptor<long?>("BillToAddressId", value, SetBillToAddressIdImpl)) SetBillToAddressIdImpl(value); }
    }
    private long? GetBillToAddressIdImpl() { return (long?)GetColumnValue(TypedTable.BillToAddressIdColumn, typeof(long), true); }
    private void SetBillToAddressIdImpl(long? value) { SetColumnValue(TypedTable.BillToAddressIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? CashierId {
      // CashierId and EmployeeId are both long? columns; two separate Employee relations, Employee
      // and Employee_1, appear further down.
      get { long? v; if (GetInterceptor<long?>("CashierId", GetCashierIdImpl, out v)) return v; return GetCashierIdImpl(); }
      set { if (!SetInterceptor<long?>("CashierId", value, SetCashierIdImpl)) SetCashierIdImpl(value); }
    }
    private long? GetCashierIdImpl() { return (long?)GetColumnValue(TypedTable.CashierIdColumn, typeof(long), true); }
    private void SetCashierIdImpl(long? value) { SetColumnValue(TypedTable.CashierIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? EmployeeId {
      get { long? v; if (GetInterceptor<long?>("EmployeeId", GetEmployeeIdImpl, out v)) return v; return GetEmployeeIdImpl(); }
      set { if (!SetInterceptor<long?>("EmployeeId", value, SetEmployeeIdImpl)) SetEmployeeIdImpl(value); }
    }
    private long? GetEmployeeIdImpl() { return (long?)GetColumnValue(TypedTable.EmployeeIdColumn, typeof(long), true); }
    private void SetEmployeeIdImpl(long? value) { SetColumnValue(TypedTable.EmployeeIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? TaxGroupId {
      get { long? v; if (GetInterceptor<long?>("TaxGroupId", GetTaxGroupIdImpl, out v)) return v; return GetTaxGroupIdImpl(); }
      set { if (!SetInterceptor<long?>("TaxGroupId", value, SetTaxGroupIdImpl)) SetTaxGroupIdImpl(value); }
    }
    private long? GetTaxGroupIdImpl() { return (long?)GetColumnValue(TypedTable.TaxGroupIdColumn, typeof(long), true); }
    private void SetTaxGroupIdImpl(long? value) { SetColumnValue(TypedTable.TaxGroupIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? CustomerCode {
      get { long? v; if (GetInterceptor<long?>("CustomerCode", GetCustomerCodeImpl, out v)) return v; return GetCustomerCodeImpl(); }
      set { if (!SetInterceptor<long?>("CustomerCode", value, SetCustomerCodeImpl)) SetCustomerCodeImpl(value); }
    }
    private long? GetCustomerCodeImpl() { return (long?)GetColumnValue(TypedTable.CustomerCodeColumn, typeof(long), true); }
    private void SetCustomerCodeImpl(long? value) { SetColumnValue(TypedTable.CustomerCodeColumn, value); }

    [DBDataType(typeof(long))]
    public long? VendorId {
      get { long? v; if (GetInterceptor<long?>("VendorId", GetVendorIdImpl, out v)) return v; return GetVendorIdImpl(); }
      set { if (!SetInterceptor<long?>("VendorId", value, SetVendorIdImpl)) SetVendorIdImpl(value); }
    }
    private long? GetVendorIdImpl() { return (long?)GetColumnValue(TypedTable.VendorIdColumn, typeof(long), true); }
    private void SetVendorIdImpl(long? value) { SetColumnValue(TypedTable.VendorIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? EstimateHeaderId {
      get { long? v; if (GetInterceptor<long?>("EstimateHeaderId", GetEstimateHeaderIdImpl, out v)) return v; return GetEstimateHeaderIdImpl(); }
      set { if (!SetInterceptor<long?>("EstimateHeaderId", value, SetEstimateHeaderIdImpl)) SetEstimateHeaderIdImpl(value); }
    }
    private long? GetEstimateHeaderIdImpl() { return (long?)GetColumnValue(TypedTable.EstimateHeaderIdColumn, typeof(long), true); }
    private void SetEstimateHeaderIdImpl(long? value) { SetColumnValue(TypedTable.EstimateHeaderIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? ShipToAddressId {
      get { long? v; if (GetInterceptor<long?>("ShipToAddressId", GetShipToAddressIdImpl, out v)) return v; return GetShipToAddressIdImpl(); }
      set { if (!SetInterceptor<long?>("ShipToAddressId", value, SetShipToAddressIdImpl)) SetShipToAddressIdImpl(value); }
    }
    private long? GetShipToAddressIdImpl() { return (long?)GetColumnValue(TypedTable.ShipToAddressIdColumn, typeof(long), true); }
    private void SetShipToAddressIdImpl(long? value) { SetColumnValue(TypedTable.ShipToAddressIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? SaleCouponId {
      get { long? v; if (GetInterceptor<long?>("SaleCouponId", GetSaleCouponIdImpl, out v)) return v; return GetSaleCouponIdImpl(); }
      set { if (!SetInterceptor<long?>("SaleCouponId", value, SetSaleCouponIdImpl)) SetSaleCouponIdImpl(value); }
    }
    private long? GetSaleCouponIdImpl() { return (long?)GetColumnValue(TypedTable.SaleCouponIdColumn, typeof(long), true); }
    private void SetSaleCouponIdImpl(long? value) { SetColumnValue(TypedTable.SaleCouponIdColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? DropShip {
      // bool? gives three states, so callers must choose how to treat null: with DropShip null,
      // DropShip == true is false and DropShip != true is true, and reading DropShip.Value would
      // throw InvalidOperationException.
      get { bool? v; if (GetInterceptor<bool?>("DropShip", GetDropShipImpl, out v)) return v; return GetDropShipImpl(); }
      set { if (!SetInterceptor<bool?>("DropShip", value, SetDropShipImpl)) SetDropShipImpl(value); }
    }
    private bool? GetDropShipImpl() { return (bool?)GetColumnValue(TypedTable.DropShipColumn, typeof(bool), true); }
    private void SetDropShipImpl(bool? value) { SetColumnValue(TypedTable.DropShipColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? FillThroughPO {
      get { bool? v; if (GetInterceptor<bool?>("FillThroughPO", GetFillThroughPOImpl, out v)) return v; return GetFillThroughPOImpl(); }
      set { if (!SetInterceptor<bool?>("FillThroughPO", value, SetFillThroughPOImpl)) SetFillThroughPOImpl(value); }
    }
    private bool? GetFillThroughPOImpl() { return (bool?)GetColumnValue(TypedTable.FillThroughPOColumn, typeof(bool), true); }
    private void SetFillThroughPOImpl(bool? value) { SetColumnValue(TypedTable.FillThroughPOColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsInvoice {
      get { bool? v; if (GetInterceptor<bool?>("IsInvoice", GetIsInvoiceImpl, out v)) return v; return GetIsInvoiceImpl(); }
      set { if (!SetInterceptor<bool?>("IsInvoice", value, SetIsInvoiceImpl)) SetIsInvoiceImpl(value); }
    }
    private bool? GetIsInvoiceImpl() { return (bool?)GetColumnValue(TypedTable.IsInvoiceColumn, typeof(bool), true); }
    private void SetIsInvoiceImpl(bool? value) { SetColumnValue(TypedTable.IsInvoiceColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsTaxInclusive {
      get { bool? v; if (GetInterceptor<bool?>("IsTaxInclusive", GetIsTaxInclusiveImpl, out v)) return v; return GetIsTaxInclusiveImpl(); }
      set { if (!SetInterceptor<bool?>("IsTaxInclusive", value, SetIsTaxInclusiveImpl)) SetIsTaxInclusiveImpl(value); }
    }
    private bool? GetIsTaxInclusiveImpl() { return (bool?)GetColumnValue(TypedTable.IsTaxInclusiveColumn, typeof(bool), true); }
    private void SetIsTaxInclusiveImpl(bool? value) { SetColumnValue(TypedTable.IsTaxInclusiveColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsVoided {
      get { bool? v; if (GetInterceptor<bool?>("IsVoided", GetIsVoidedImpl, out v)) return v; return GetIsVoidedImpl(); }
      set { if (!SetInterceptor<bool?>("IsVoided", value, SetIsVoidedImpl)) SetIsVoidedImpl(value); }
    }
    private bool? GetIsVoidedImpl() { return (bool?)GetColumnValue(TypedTable.IsVoidedColumn, typeof(bool), true); }
    private void SetIsVoidedImpl(bool? value) { SetColumnValue(TypedTable.IsVoidedColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? OrderComplete {
      // OrderComplete and OrderCompleteDate are separate columns; setting one does not change the
      // other in this class.
      get { bool? v; if (GetInterceptor<bool?>("OrderComplete", GetOrderCompleteImpl, out v)) return v; return GetOrderCompleteImpl(); }
      set { if (!SetInterceptor<bool?>("OrderComplete", value, SetOrderCompleteImpl)) SetOrderCompleteImpl(value); }
    }
    private bool? GetOrderCompleteImpl() { return (bool?)GetColumnValue(TypedTable.OrderCompleteColumn, typeof(bool), true); }
    private void SetOrderCompleteImpl(bool? value) { SetColumnValue(TypedTable.OrderCompleteColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? UseReserved {
      get { bool? v; if (GetInterceptor<bool?>("UseReserved", GetUseReservedImpl, out v)) return v; return GetUseReservedImpl(); }
      set { if (!SetInterceptor<bool?>("UseReserved", value, SetUseReservedImpl)) SetUseReservedImpl(value); }
    }
    private bool? GetUseReservedImpl() { return (bool?)GetColumnValue(TypedTable.UseReservedColumn, typeof(bool), true); }
    private void SetUseReservedImpl(bool? value) { SetColumnValue(TypedTable.UseReservedColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? RequestFill {
      get { bool? v; if (GetInterceptor<bool?>("RequestFill", GetRequestFillImpl, out v)) return v; return GetRequestFillImpl(); }
      set { if (!SetInterceptor<bool?>("RequestFill", value, SetRequestFillImpl)) SetRequestFillImpl(value); }
    }
    private bool? GetRequestFillImpl() { return (bool?)GetColumnValue(TypedTable.RequestFillColumn, typeof(bool), true); }
    private void SetRequestFillImpl(bool? value) { SetColumnValue(TypedTable.RequestFillColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? ShipToCustomer {
      get { bool? v; if (GetInterceptor<bool?>("ShipToCustomer", GetShipToCustomerImpl, out v)) return v; return GetShipToCustomerImpl(); }
      set { if (!SetInterceptor<bool?>("ShipToCustomer", value, SetShipToCustomerImpl)) SetShipToCustomerImpl(value); }
    }
    private bool? GetShipToCustomerImpl() { return (bool?)GetColumnValue(TypedTable.ShipToCustomerColumn, typeof(bool), true); }
    private void SetShipToCustomerImpl(bool? value) { SetColumnValue(TypedTable.ShipToCustomerColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? ReceiptDiscAmt {
      get { decimal? v; if (GetInterceptor<decimal?>("ReceiptDiscAmt", GetReceiptDiscAmtImpl, out v)) return v; return GetReceiptDiscAmtImpl(); }
      // Nullable decimal arithmetic propagates null: with SubTotal 100m and Tax null, SubTotal +
      // Tax is null, not 100m, so sums over these fields need GetValueOrDefault or an explicit
      // null check.
      set { if (!SetInterceptor<decimal?>("ReceiptDiscAmt", value, SetReceiptDiscAmtImpl)) SetReceiptDiscAmtImpl(value); }
    }
    private decimal? GetReceiptDiscAmtImpl() { return (decimal?)GetColumnValue(TypedTable.ReceiptDiscAmtColumn, typeof(decimal), true); }
    private void SetReceiptDiscAmtImpl(decimal? value) { SetColumnValue(TypedTable.ReceiptDiscAmtColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? SoDiscAmt {
      get { decimal? v; if (GetInterceptor<decimal?>("SoDiscAmt", GetSoDiscAmtImpl, out v)) return v; return GetSoDiscAmtImpl(); }
      set { if (!SetInterceptor<decimal?>("SoDiscAmt", value, SetSoDiscAmtImpl)) SetSoDiscAmtImpl(value); }
    }
    private decimal? GetSoDiscAmtImpl() { return (decimal?)GetColumnValue(TypedTable.SoDiscAmtColumn, typeof(decimal), true); }
    private void SetSoDiscAmtImpl(decimal? value) { SetColumnValue(TypedTable.SoDiscAmtColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? SubTotal {
      get { decimal? v; if (GetInterceptor<decimal?>("SubTotal", GetSubTotalImpl, out v)) return v; return GetSubTotalImpl(); }
      set { if (!SetInterceptor<decimal?>("SubTotal", value, SetSubTotalImpl)) SetSubTotalImpl(value); }
    }
    private decimal? GetSubTotalImpl() { return (decimal?)GetColumnValue(TypedTable.SubTotalColumn, typeof(decimal), true); }
    private void SetSubTotalImpl(decimal? value) { SetColumnValue(TypedTable.SubTotalColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? Tax {
      get { decimal? v; if (GetInterceptor<decimal?>("Tax", GetTaxImpl, out v)) return v; return GetTaxImpl(); }
      set { if (!SetInterceptor<decimal?>("Tax", value, SetTaxImpl)) SetTaxImpl(value); }
    }
    private decimal? GetTaxImpl() { return (decimal?)GetColumnValue(TypedTable.TaxColumn, typeof(decimal), true); }
    private void SetTaxImpl(decimal? value) { SetColumnValue(TypedTable.TaxColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? Total {
      // Total is stored as its own column; this class never computes it from SubTotal, Tax or the
      // discount amounts, so callers keep it consistent themselves.
      get { decimal? v; if (GetInterceptor<decimal?>("Total", GetTotalImpl, out v)) return v; return GetTotalImpl(); }
      set { if (!SetInterceptor<decimal?>("Total", value, SetTotalImpl)) SetTotalImpl(value); }
    }
    private decimal? GetTotalImpl() { return (decimal?)GetColumnValue(TypedTable.TotalColumn, typeof(decimal), true); }
    private void SetTotalImpl(decimal? value) { SetColumnValue(TypedTable.TotalColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? OrderDate {
      // Nullable DateTime: OrderDate.Value throws InvalidOperationException when the column holds
      // no date, so HasValue should be checked first.
      get { DateTime? v; if (GetInterceptor<DateTime?>("OrderDate", GetOrderDateImpl, out v)) return v; return GetOrderDateImpl(); }
      set { if (!SetInterceptor<DateTime?>("OrderDate", value, SetOrderDateImpl)) SetOrderDateImpl(value); }
    }
    private DateTime? GetOrderDateImpl() { return (DateTime?)GetColumnValue(TypedTable.OrderDateColumn, typeof(DateTime), true); }
    private void SetOrderDateImpl(DateTime? value) { SetColumnValue(TypedTable.OrderDateColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? OrderDueDate {
      get { DateTime? v; if (GetInterceptor<DateTime?>("OrderDueDate", GetOrderDueDateImpl, out v)) return v; return GetOrderDueDateImpl(); }
      set { if (!SetInterceptor<DateTime?>("OrderDueDate", value, SetOrderDueDateImpl)) SetOrderDueDateImpl(value); }
    }
    private DateTime? GetOrderDueDateImpl() { return (DateTime?)GetColumnValue(TypedTable.OrderDueDateColumn, typeof(DateTime), true); }
    private void SetOrderDueDateImpl(DateTime? value) { SetColumnValue(TypedTable.OrderDueDateColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? OrderCompleteDate {
      get { DateTime? v; if (GetInterceptor<DateTime?>("OrderCompleteDate", GetOrderCompleteDateImpl, out v)) return v; return GetOrderCompleteDateImpl(); }
      set { if (!SetInterceptor<DateTime?>("OrderCompleteDate", value, SetOrderCompleteDateImpl)) SetOrderCompleteDateImpl(value); }
    }
    private DateTime? GetOrderCompleteDateImpl() { return (DateTime?)GetColumnValue(TypedTable.OrderCompleteDateColumn, typeof(DateTime), true); }
    private void SetOrderCompleteDateImpl(DateTime? value) { SetColumnValue(TypedTable.OrderCompleteDateColumn, value); }

    /// <summary>
    /// Parent relations are read-only. When the interceptor supplies no value, GetParent resolves
    /// the CompanyLocation_SOHeader relation with PersistenceManager.DefaultQueryStrategy on each
    /// access, because nothing is cached in this class.
    /// </summary>
    [RelationProperty("CompanyLocation_SOHeader", QueryDirection.ToParent)]
    public CompanyLocation CompanyLocation {
      get { CompanyLocation v; if (GetInterceptor<CompanyLocation>("CompanyLocation", GetCompanyLocationImpl, out v)) return v; return GetCompanyLocationImpl(); }
    }
    private CompanyLocation GetCompanyLocationImpl() { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_SOHeader, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("Customer_SOHeader", QueryDirection.ToParent)]
    public Customer Customer {
      get { Customer v; if (GetInterceptor<Customer>("Customer", GetCustomerImpl, out v)) return v; return GetCustomerImpl(); }
    }
    private Customer GetCustomerImpl() { return GetParent<Customer>(EntityRelations.Customer_SOHeader, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("Employee_SOHeader", QueryDirection.ToParent)]
    public Employee Employee {
      get { Employee v; if (GetInterceptor<Employee>("Employee", GetEmployeeImpl, out v)) return v; return GetEmployeeImpl(); }
    }
    private Employee GetEmployeeImpl() { return GetParent<Employee>(EntityRelations.Employee_SOHeader, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("Employee_SOHeader_1", QueryDirection.ToParent)]
    public Employee Employee_1 {
      // A second relation to the same Employee type, keyed by Employee_SOHeader_1 rather than
      // Employee_SOHeader, so Employee and Employee_1 can return different employees for one
      // order; each property must keep its own relation key.
      get { Employee v; if (GetInterceptor<Employee>("Employee_1", GetEmployee_1Impl, out v)) return v; return GetEmployee_1Impl(); }
    }
    private Employee GetEmployee_1Impl() { return GetParent<Employee>(EntityRelations.Employee_SOHeader_1, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("InvGroup_SOHeader", QueryDirection.ToParent)]
    public InvGroup InvGroup {
      get { InvGroup v; if (GetInterceptor<InvGroup>("InvGroup", GetInvGroupImpl, out v)) return v; return GetInvGroupImpl(); }
    }
    private InvGroup GetInvGroupImpl() { return GetParent<InvGroup>(EntityRelations.InvGroup_SOHeader, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("SaleCouponHeader_SOHeader", QueryDirection.ToParent)]
    public SaleCouponHeader SaleCouponHeader {
      get { SaleCouponHeader v; if (GetInterceptor<SaleCouponHeader>("SaleCouponHeader", GetSaleCouponHeaderImpl, out v)) return v; return GetSaleCouponHeaderImpl(); }
    }
    private SaleCouponHeader GetSaleCouponHeaderImpl() { return GetParent<SaleCouponHeader>(EntityRelations.SaleCouponHeader_SOHeader, PersistenceManager.DefaultQueryStrategy); }

    public EntityList<POHeader> POHeaders {
      // Child lists skip the interceptor and call GetChildren on every get, with no field caching
      // here, so repeated reads each go through the relation lookup with the default query
      // strategy.
      get { return GetChildren<POHeader>(EntityRelations.SOHeader_POHeader, PersistenceManager.DefaultQueryStrategy); }
    }

    public EntityList<SODetail> SODetails {
      // SODetails and SOPayments are resolved the same way as POHeaders, each through its own
      // SOHeader_... relation key.
      get { return GetChildren<SODetail>(EntityRelations.SOHeader_SODetail, PersistenceManager.DefaultQueryStrategy); }
    }

    public EntityList<SOPayment> SOPayments {
      get { return GetChildren<SOPayment>(EntityRelations.SOHeader_SOPayment, PersistenceManager.DefaultQueryStrategy); }
    }

    public EntityList<TransferHeader> TransferHeaders {
      get { return GetChildren<TransferHeader>(EntityRelations.SOHeader_TransferHeader, PersistenceManager.DefaultQueryStrategy); }
    }

    /// <summary>
    /// Only Id, CompanyCode, LocationId and SONum have static EntityColumn descriptors. Each names
    /// SOHeader as owner and repeats the column name and CLR type. For Id the two flags after the
    /// type are false, true; the other three use true, false, and Id is also the only column read
    /// as non-nullable.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SOHeader), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
    /// <summary>
    /// The name and type given here must match the column and property above, since they are plain
    /// literals.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SOHeader), "CompanyCode", typeof(long), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(SOHeader), "LocationId", typeof(string), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn SONumEntityColumn = new EntityColumn(typeof(SOHeader), "SONum", typeof(long), true, false, false, DataSourceAccessType.ReadWrite);
  }
}
