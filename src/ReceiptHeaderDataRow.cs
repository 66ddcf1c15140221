/*
 * Defines the column accessors and relations of a receipt header entity row that sits on
 * ReceiptHeaderDataTable. Every scalar property follows the same two steps. First the interceptor
 * is consulted under a name string. Only if it declines does the private *Impl method read or
 * write the column it finds on TypedTable. Parent entities are fetched through named relations,
 * and three child lists through GetChildren, all with the persistence manager's default query
 * strategy. Static EntityColumn descriptors at the end describe Id and three other columns for
 * ReceiptHeader.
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
  public abstract class ReceiptHeaderDataRow : Entity, IRdbEntity
  {
    /// <summary>
    /// The builder goes straight to the base Entity constructor. This class declares no instance
    /// fields, so every value lives in the columns of the underlying row.
    /// </summary>
    protected ReceiptHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public ReceiptHeaderDataTable TypedTable { get { return (ReceiptHeaderDataTable)Table; } }
    /// <summary>
    /// The method is static, so the table type can be found from the row type without an instance.
    /// </summary>
    public static Type GetTableType() { return typeof(ReceiptHeaderDataTable); }

    [DBDataType(typeof(long))]
    public long Id {
      // Id has no setter, so this class offers no way to assign it. The interceptor can still
      // replace the value a caller sees.
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    /// <summary>
    /// The false flag goes with the non-nullable long cast, as it does for ReceiptNum.
    /// </summary>
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    [DBDataType(typeof(string))]
    public string LocationId {
      // If GetInterceptor returns true, its out value is returned even when it is null. The column
      // is read only on a false return.
      get { string v; if (GetInterceptor<string>("LocationId", GetLocationIdImpl, out v)) return v; return GetLocationIdImpl(); }
      // A null string is passed on to SetColumnValue unchanged. How null is stored is left to
      // SetColumnValue.
      set { if (!SetInterceptor<string>("LocationId", value, SetLocationIdImpl)) SetLocationIdImpl(value); }
    }
    private string GetLocationIdImpl() { return (string)GetColumnValue(TypedTable.LocationIdColumn, typeof(string), true); }
    private void SetLocationIdImpl(string value) { SetColumnValue(TypedTable.LocationIdColumn, value); }

    [DBDataType(typeof(long))]
    public long ReceiptNum {
      // ReceiptNum is one of only two non-nullable scalars here, and the only one with a setter.
      // Like Id, it is read with the false flag.
      get { long v; if (GetInterceptor<long>("ReceiptNum", GetReceiptNumImpl, out v)) return v; return GetReceiptNumImpl(); }
      // Because long cannot be null, every assignment supplies a number. Setting 0 writes 0, not
      // an empty value.
      set { if (!SetInterceptor<long>("ReceiptNum", value, SetReceiptNumImpl)) SetReceiptNumImpl(value); }
    }
    private long GetReceiptNumImpl() { return (long)GetColumnValue(TypedTable.ReceiptNumColumn, typeof(long), false); }
    private void SetReceiptNumImpl(long value) { SetColumnValue(TypedTable.ReceiptNumColumn, value); }

    /// <summary>
    /// This is the only virtual property on this row. An override that does not call base skips
    /// both the interceptor and the column access below.
    /// </summary>
    [DBDataType(typeof(long))]
    public virtual long? ReceiptType {
      get { long? v; if (GetInterceptor<long?>("ReceiptType", GetReceiptTypeImpl, out v)) return v; return GetReceiptTypeImpl(); }
      set { if (!SetInterceptor<long?>("ReceiptType", value, SetReceiptTypeImpl)) SetReceiptTypeImpl(value); }
    }
    /// <summary>
    /// The nullable read uses typeof(long), the underlying type, as GetColumnValue's type argument,
    /// the same as every long? property here.
    /// </summary>
    private long? GetReceiptTypeImpl() { return (long?)GetColumnValue(TypedTable.ReceiptTypeColumn, typeof(long), true); }
    private void SetReceiptTypeImpl(long? value) { SetColumnValue(TypedTable.ReceiptTypeColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? ReceiptDateTime {
      // For DateTime? the type argument is typeof(DateTime). The true flag goes with the nullable
      // return.
      get { DateTime? v; if (GetInterceptor<DateTime?>("ReceiptDateTime", GetReceiptDateTimeImpl, out v)) return v; return GetReceiptDateTimeImpl(); }
      set { if (!SetInterceptor<DateTime?>("ReceiptDateTime", value, SetReceiptDateTimeImpl)) SetReceiptDateTimeImpl(value); }
    }
    private DateTime? GetReceiptDateTimeImpl() { return (DateTime?)GetColumnValue(TypedTable.ReceiptDateTimeColumn, typeof(DateTime), true); }
    private void SetReceiptDateTimeImpl(DateTime? value) { SetColumnValue(TypedTable.ReceiptDateTimeColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? Tax {
      get { decimal? v; if (GetInterceptor<decimal?>("Tax", GetTaxImpl, out v)) return v; return GetTaxImpl(); }
      // Example: setting Tax to 1.25m calls SetInterceptor("Tax", 1.25m, SetTaxImpl). A false
      // return writes 1.25m to TaxColumn. A true return means SetTaxImpl never runs.
      set { if (!SetInterceptor<decimal?>("Tax", value, SetTaxImpl)) SetTaxImpl(value); }
    }
    private decimal? GetTaxImpl() { return (decimal?)GetColumnValue(TypedTable.TaxColumn, typeof(decimal), true); }
    private void SetTaxImpl(decimal? value) { SetColumnValue(TypedTable.TaxColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? SubTotal {
      // Tax, SubTotal, Total, ChangeDue and TenderAmount are stored independently. Nothing in this
      // class works one of them out from the others.
      get { decimal? v; if (GetInterceptor<decimal?>("SubTotal", GetSubTotalImpl, out v)) return v; return GetSubTotalImpl(); }
      set { if (!SetInterceptor<decimal?>("SubTotal", value, SetSubTotalImpl)) SetSubTotalImpl(value); }
    }
    private decimal? GetSubTotalImpl() { return (decimal?)GetColumnValue(TypedTable.SubTotalColumn, typeof(decimal), true); }
    private void SetSubTotalImpl(decimal? value) { SetColumnValue(TypedTable.SubTotalColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? Total {
      // The literal "Total" is separate from the property name. Renaming one without the other
      // makes them differ.
      get { decimal? v; if (GetInterceptor<decimal?>("Total", GetTotalImpl, out v)) return v; return GetTotalImpl(); }
      set { if (!SetInterceptor<decimal?>("Total", value, SetTotalImpl)) SetTotalImpl(value); }
    }
    private decimal? GetTotalImpl() { return (decimal?)GetColumnValue(TypedTable.TotalColumn, typeof(decimal), true); }
    private void SetTotalImpl(decimal? value) { SetColumnValue(TypedTable.TotalColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? ModifyDate {
      get { DateTime? v; if (GetInterceptor<DateTime?>("ModifyDate", GetModifyDateImpl, out v)) return v; return GetModifyDateImpl(); }
      // This class never sets ModifyDate or CreateDate by itself. Each changes only through its
      // own setter or the interceptor.
      set { if (!SetInterceptor<DateTime?>("ModifyDate", value, SetModifyDateImpl)) SetModifyDateImpl(value); }
    }
    private DateTime? GetModifyDateImpl() { return (DateTime?)GetColumnValue(TypedTable.ModifyDateColumn, typeof(DateTime), true); }
    private void SetModifyDateImpl(DateTime? value) { SetColumnValue(TypedTable.ModifyDateColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? ChangeDue {
      get { decimal? v; if (GetInterceptor<decimal?>("ChangeDue", GetChangeDueImpl, out v)) return v; return GetChangeDueImpl(); }
      // Writing ChangeDue does not touch TenderAmount or Total. Each setter reaches only its own
      // column.
      set { if (!SetInterceptor<decimal?>("ChangeDue", value, SetChangeDueImpl)) SetChangeDueImpl(value); }
    }
    private decimal? GetChangeDueImpl() { return (decimal?)GetColumnValue(TypedTable.ChangeDueColumn, typeof(decimal), true); }
    private void SetChangeDueImpl(decimal? value) { SetColumnValue(TypedTable.ChangeDueColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? TenderAmount {
      get { decimal? v; if (GetInterceptor<decimal?>("TenderAmount", GetTenderAmountImpl, out v)) return v; return GetTenderAmountImpl(); }
      // Like every setter here, this one can be handled entirely by SetInterceptor. A true return
      // leaves TenderAmountColumn as it was.
      set { if (!SetInterceptor<decimal?>("TenderAmount", value, SetTenderAmountImpl)) SetTenderAmountImpl(value); }
    }
    private decimal? GetTenderAmountImpl() { return (decimal?)GetColumnValue(TypedTable.TenderAmountColumn, typeof(decimal), true); }
    private void SetTenderAmountImpl(decimal? value) { SetColumnValue(TypedTable.TenderAmountColumn, value); }

    [DBDataType(typeof(long))]
    public long? OrigRecId {
      get { long? v; if (GetInterceptor<long?>("OrigRecId", GetOrigRecIdImpl, out v)) return v; return GetOrigRecIdImpl(); }
      // OrigRecId is a plain nullable long. This class defines no relation property for it.
      set { if (!SetInterceptor<long?>("OrigRecId", value, SetOrigRecIdImpl)) SetOrigRecIdImpl(value); }
    }
    private long? GetOrigRecIdImpl() { return (long?)GetColumnValue(TypedTable.OrigRecIdColumn, typeof(long), true); }
    private void SetOrigRecIdImpl(long? value) { SetColumnValue(TypedTable.OrigRecIdColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? DiscPerc {
      get { decimal? v; if (GetInterceptor<decimal?>("DiscPerc", GetDiscPercImpl, out v)) return v; return GetDiscPercImpl(); }
      // DiscPerc and ReceiptDiscAmt are separate columns. Setting one does not update the other.
      set { if (!SetInterceptor<decimal?>("DiscPerc", value, SetDiscPercImpl)) SetDiscPercImpl(value); }
    }
    private decimal? GetDiscPercImpl() { return (decimal?)GetColumnValue(TypedTable.DiscPercColumn, typeof(decimal), true); }
    private void SetDiscPercImpl(decimal? value) { SetColumnValue(TypedTable.DiscPercColumn, value); }

    [DBDataType(typeof(long))]
    public long? CustomerCode {
      // CustomerCode is returned as long?, so callers have to handle null as well as a number.
      get { long? v; if (GetInterceptor<long?>("CustomerCode", GetCustomerCodeImpl, out v)) return v; return GetCustomerCodeImpl(); }
      set { if (!SetInterceptor<long?>("CustomerCode", value, SetCustomerCodeImpl)) SetCustomerCodeImpl(value); }
    }
    private long? GetCustomerCodeImpl() { return (long?)GetColumnValue(TypedTable.CustomerCodeColumn, typeof(long), true); }
    private void SetCustomerCodeImpl(long? value) { SetColumnValue(TypedTable.CustomerCodeColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? CreateDate {
      // CreateDate follows the standard nullable DateTime pattern. The getter's type argument is
      // typeof(DateTime).
      get { DateTime? v; if (GetInterceptor<DateTime?>("CreateDate", GetCreateDateImpl, out v)) return v; return GetCreateDateImpl(); }
      set { if (!SetInterceptor<DateTime?>("CreateDate", value, SetCreateDateImpl)) SetCreateDateImpl(value); }
    }
    private DateTime? GetCreateDateImpl() { return (DateTime?)GetColumnValue(TypedTable.CreateDateColumn, typeof(DateTime), true); }
    private void SetCreateDateImpl(DateTime? value) { SetColumnValue(TypedTable.CreateDateColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? TotalSales {
      get { decimal? v; if (GetInterceptor<decimal?>("TotalSales", GetTotalSalesImpl, out v)) return v; return GetTotalSalesImpl(); }
      // TotalSales and TotalARPayments are plain stored decimals. This class does not sum them
      // from other rows.
      set { if (!SetInterceptor<decimal?>("TotalSales", value, SetTotalSalesImpl)) SetTotalSalesImpl(value); }
    }
    private decimal? GetTotalSalesImpl() { return (decimal?)GetColumnValue(TypedTable.TotalSalesColumn, typeof(decimal), true); }
    private void SetTotalSalesImpl(decimal? value) { SetColumnValue(TypedTable.TotalSalesColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? TotalARPayments {
      get { decimal? v; if (GetInterceptor<decimal?>("TotalARPayments", GetTotalARPaymentsImpl, out v)) return v; return GetTotalARPaymentsImpl(); }
      set { if (!SetInterceptor<decimal?>("TotalARPayments", value, SetTotalARPaymentsImpl)) SetTotalARPaymentsImpl(value); }
    }
    private decimal? GetTotalARPaymentsImpl() { return (decimal?)GetColumnValue(TypedTable.TotalARPaymentsColumn, typeof(decimal), true); }
    private void SetTotalARPaymentsImpl(decimal? value) { SetColumnValue(TypedTable.TotalARPaymentsColumn, value); }

    [DBDataType(typeof(long))]
    public long? CompanyCode {
      get { long? v; if (GetInterceptor<long?>("CompanyCode", GetCompanyCodeImpl, out v)) return v; return GetCompanyCodeImpl(); }
      // CompanyCode is one of the columns that also gets a static EntityColumn descriptor at the
      // end of the class.
      set { if (!SetInterceptor<long?>("CompanyCode", value, SetCompanyCodeImpl)) SetCompanyCodeImpl(value); }
    }
    private long? GetCompanyCodeImpl() { return (long?)GetColumnValue(TypedTable.CompanyCodeColumn, typeof(long), true); }
    private void SetCompanyCodeImpl(long? value) { SetColumnValue(TypedTable.CompanyCodeColumn, value); }

    [DBDataType(typeof(long))]
    public long? EstimateHeaderId {
      get { long? v; if (GetInterceptor<long?>("EstimateHeaderId", GetEstimateHeaderIdImpl, out v)) return v; return GetEstimateHeaderIdImpl(); }
      // EstimateHeaderId is a scalar column here. The EstimateHeader parent further down is
      // reached through a named relation, not through this property.
      set { if (!SetInterceptor<long?>("EstimateHeaderId", value, SetEstimateHeaderIdImpl)) SetEstimateHeaderIdImpl(value); }
    }
    private long? GetEstimateHeaderIdImpl() { return (long?)GetColumnValue(TypedTable.EstimateHeaderIdColumn, typeof(long), true); }
    private void SetEstimateHeaderIdImpl(long? value) { SetColumnValue(TypedTable.EstimateHeaderIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? CreatedBy {
      get { long? v; if (GetInterceptor<long?>("CreatedBy", GetCreatedByImpl, out v)) return v; return GetCreatedByImpl(); }
      // CreatedBy and VoidBy are nullable longs. Setting either one leaves every other column
      // unchanged.
      set { if (!SetInterceptor<long?>("CreatedBy", value, SetCreatedByImpl)) SetCreatedByImpl(value); }
    }
    private long? GetCreatedByImpl() { return (long?)GetColumnValue(TypedTable.CreatedByColumn, typeof(long), true); }
    private void SetCreatedByImpl(long? value) { SetColumnValue(TypedTable.CreatedByColumn, value); }

    [DBDataType(typeof(long))]
    public long? OrigSoId {
      get { long? v; if (GetInterceptor<long?>("OrigSoId", GetOrigSoIdImpl, out v)) return v; return GetOrigSoIdImpl(); }
      // OrigSoId follows the standard long? pattern: it consults the interceptor first, then reads
      // or writes OrigSoIdColumn.
      set { if (!SetInterceptor<long?>("OrigSoId", value, SetOrigSoIdImpl)) SetOrigSoIdImpl(value); }
    }
    private long? GetOrigSoIdImpl() { return (long?)GetColumnValue(TypedTable.OrigSoIdColumn, typeof(long), true); }
    private void SetOrigSoIdImpl(long? value) { SetColumnValue(TypedTable.OrigSoIdColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? ReceiptDiscAmt {
      get { decimal? v; if (GetInterceptor<decimal?>("ReceiptDiscAmt", GetReceiptDiscAmtImpl, out v)) return v; return GetReceiptDiscAmtImpl(); }
      // Setting ReceiptDiscAmt to null passes null to SetColumnValue when the interceptor
      // declines.
      set { if (!SetInterceptor<decimal?>("ReceiptDiscAmt", value, SetReceiptDiscAmtImpl)) SetReceiptDiscAmtImpl(value); }
    }
    private decimal? GetReceiptDiscAmtImpl() { return (decimal?)GetColumnValue(TypedTable.ReceiptDiscAmtColumn, typeof(decimal), true); }
    private void SetReceiptDiscAmtImpl(decimal? value) { SetColumnValue(TypedTable.ReceiptDiscAmtColumn, value); }

    [DBDataType(typeof(long))]
    public long? SaleCouponId {
      get { long? v; if (GetInterceptor<long?>("SaleCouponId", GetSaleCouponIdImpl, out v)) return v; return GetSaleCouponIdImpl(); }
      // SaleCouponId is a separate scalar column. The SaleCouponHeader property below reads its
      // parent through a relation and has no setter.
      set { if (!SetInterceptor<long?>("SaleCouponId", value, SetSaleCouponIdImpl)) SetSaleCouponIdImpl(value); }
    }
    private long? GetSaleCouponIdImpl() { return (long?)GetColumnValue(TypedTable.SaleCouponIdColumn, typeof(long), true); }
    private void SetSaleCouponIdImpl(long? value) { SetColumnValue(TypedTable.SaleCouponIdColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? RestockingFee {
      get { decimal? v; if (GetInterceptor<decimal?>("RestockingFee", GetRestockingFeeImpl, out v)) return v; return GetRestockingFeeImpl(); }
      // RestockingFee is a nullable decimal. It is read with the true flag and typeof(decimal).
      set { if (!SetInterceptor<decimal?>("RestockingFee", value, SetRestockingFeeImpl)) SetRestockingFeeImpl(value); }
    }
    private decimal? GetRestockingFeeImpl() { return (decimal?)GetColumnValue(TypedTable.RestockingFeeColumn, typeof(decimal), true); }
    private void SetRestockingFeeImpl(decimal? value) { SetColumnValue(TypedTable.RestockingFeeColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? HasBeenHeld {
      // HasBeenHeld has three states, so callers have to handle null as well as true and false.
      get { bool? v; if (GetInterceptor<bool?>("HasBeenHeld", GetHasBeenHeldImpl, out v)) return v; return GetHasBeenHeldImpl(); }
      set { if (!SetInterceptor<bool?>("HasBeenHeld", value, SetHasBeenHeldImpl)) SetHasBeenHeldImpl(value); }
    }
    private bool? GetHasBeenHeldImpl() { return (bool?)GetColumnValue(TypedTable.HasBeenHeldColumn, typeof(bool), true); }
    private void SetHasBeenHeldImpl(bool? value) { SetColumnValue(TypedTable.HasBeenHeldColumn, value); }

    [DBDataType(typeof(string))]
    public string Notes1 {
      get { string v; if (GetInterceptor<string>("Notes1", GetNotes1Impl, out v)) return v; return GetNotes1Impl(); }
      // Notes1 to Notes4 and NotesLong share one pattern and differ only in the column they touch.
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
      // NotesLong is read with typeof(string) like the other note columns. Its length is not
      // checked in this class.
      set { if (!SetInterceptor<string>("NotesLong", value, SetNotesLongImpl)) SetNotesLongImpl(value); }
    }
    private string GetNotesLongImpl() { return (string)GetColumnValue(TypedTable.NotesLongColumn, typeof(string), true); }
    private void SetNotesLongImpl(string value) { SetColumnValue(TypedTable.NotesLongColumn, value); }

    [DBDataType(typeof(long))]
    public long? VoidBy {
      get { long? v; if (GetInterceptor<long?>("VoidBy", GetVoidByImpl, out v)) return v; return GetVoidByImpl(); }
      // VoidBy, VoidTime and VoidReason are three separate columns. Setting one does not fill in
      // the others.
      set { if (!SetInterceptor<long?>("VoidBy", value, SetVoidByImpl)) SetVoidByImpl(value); }
    }
    private long? GetVoidByImpl() { return (long?)GetColumnValue(TypedTable.VoidByColumn, typeof(long), true); }
    private void SetVoidByImpl(long? value) { SetColumnValue(TypedTable.VoidByColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? VoidTime {
      get { DateTime? v; if (GetInterceptor<DateTime?>("VoidTime", GetVoidTimeImpl, out v)) return v; return GetVoidTimeImpl(); }
      set { if (!SetInterceptor<DateTime?>("VoidTime", value, SetVoidTimeImpl)) SetVoidTimeImpl(value); }
    }
    private DateTime? GetVoidTimeImpl() { return (DateTime?)GetColumnValue(TypedTable.VoidTimeColumn, typeof(DateTime), true); }
    private void SetVoidTimeImpl(DateTime? value) { SetColumnValue(TypedTable.VoidTimeColumn, value); }

    [DBDataType(typeof(string))]
    public string VoidReason {
      get { string v; if (GetInterceptor<string>("VoidReason", GetVoidReasonImpl, out v)) return v; return GetVoidReasonImpl(); }
      set { if (!SetInterceptor<string>("VoidReason", value, SetVoidReasonImpl)) SetVoidReasonImpl(value); }
    }
    private string GetVoidReasonImpl() { return (string)GetColumnValue(TypedTable.VoidReasonColumn, typeof(string), true); }
    private void SetVoidReasonImpl(string value) { SetColumnValue(TypedTable.VoidReasonColumn, value); }

    [DBDataType(typeof(string))]
    public string DiscReason {
      get { string v; if (GetInterceptor<string>("DiscReason", GetDiscReasonImpl, out v)) return v; return GetDiscReasonImpl(); }
      // DiscReason is a free string column. This class sets it only when asked to.
      set { if (!SetInterceptor<string>("DiscReason", value, SetDiscReasonImpl)) SetDiscReasonImpl(value); }
    }
    private string GetDiscReasonImpl() { return (string)GetColumnValue(TypedTable.DiscReasonColumn, typeof(string), true); }
    private void SetDiscReasonImpl(string value) { SetColumnValue(TypedTable.DiscReasonColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? Archived {
      // Archived is a nullable bool. A caller that tests it with == true treats null as false.
      get { bool? v; if (GetInterceptor<bool?>("Archived", GetArchivedImpl, out v)) return v; return GetArchivedImpl(); }
      set { if (!SetInterceptor<bool?>("Archived", value, SetArchivedImpl)) SetArchivedImpl(value); }
    }
    private bool? GetArchivedImpl() { return (bool?)GetColumnValue(TypedTable.ArchivedColumn, typeof(bool), true); }
    private void SetArchivedImpl(bool? value) { SetColumnValue(TypedTable.ArchivedColumn, value); }

    [DBDataType(typeof(long))]
    public long? ReferalTypeId {
      get { long? v; if (GetInterceptor<long?>("ReferalTypeId", GetReferalTypeIdImpl, out v)) return v; return GetReferalTypeIdImpl(); }
      // ReferalTypeId and ReferalName use the spelling given here. The interceptor literals must
      // keep that same spelling.
      set { if (!SetInterceptor<long?>("ReferalTypeId", value, SetReferalTypeIdImpl)) SetReferalTypeIdImpl(value); }
    }
    private long? GetReferalTypeIdImpl() { return (long?)GetColumnValue(TypedTable.ReferalTypeIdColumn, typeof(long), true); }
    private void SetReferalTypeIdImpl(long? value) { SetColumnValue(TypedTable.ReferalTypeIdColumn, value); }

    [DBDataType(typeof(string))]
    public string ReferalName {
      get { string v; if (GetInterceptor<string>("ReferalName", GetReferalNameImpl, out v)) return v; return GetReferalNameImpl(); }
      set { if (!SetInterceptor<string>("ReferalName", value, SetReferalNameImpl)) SetReferalNameImpl(value); }
    }
    private string GetReferalNameImpl() { return (string)GetColumnValue(TypedTable.ReferalNameColumn, typeof(string), true); }
    private void SetReferalNameImpl(string value) { SetColumnValue(TypedTable.ReferalNameColumn, value); }

    [DBDataType(typeof(long))]
    public long? LoyaltyId {
      get { long? v; if (GetInterceptor<long?>("LoyaltyId", GetLoyaltyIdImpl, out v)) return v; return GetLoyaltyIdImpl(); }
      // LoyaltyId and LoyaltyPointsEarned are independent columns. Changing one does not recompute
      // the other.
      set { if (!SetInterceptor<long?>("LoyaltyId", value, SetLoyaltyIdImpl)) SetLoyaltyIdImpl(value); }
    }
    private long? GetLoyaltyIdImpl() { return (long?)GetColumnValue(TypedTable.LoyaltyIdColumn, typeof(long), true); }
    private void SetLoyaltyIdImpl(long? value) { SetColumnValue(TypedTable.LoyaltyIdColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? LoyaltyPointsEarned {
      get { decimal? v; if (GetInterceptor<decimal?>("LoyaltyPointsEarned", GetLoyaltyPointsEarnedImpl, out v)) return v; return GetLoyaltyPointsEarnedImpl(); }
      set { if (!SetInterceptor<decimal?>("LoyaltyPointsEarned", value, SetLoyaltyPointsEarnedImpl)) SetLoyaltyPointsEarnedImpl(value); }
    }
    private decimal? GetLoyaltyPointsEarnedImpl() { return (decimal?)GetColumnValue(TypedTable.LoyaltyPointsEarnedColumn, typeof(decimal), true); }
    private void SetLoyaltyPointsEarnedImpl(decimal? value) { SetColumnValue(TypedTable.LoyaltyPointsEarnedColumn, value); }

    [DBDataType(typeof(long))]
    public long? TaxGroupId {
      get { long? v; if (GetInterceptor<long?>("TaxGroupId", GetTaxGroupIdImpl, out v)) return v; return GetTaxGroupIdImpl(); }
      // TaxGroupId follows the standard nullable long pattern and does not touch Tax.
      set { if (!SetInterceptor<long?>("TaxGroupId", value, SetTaxGroupIdImpl)) SetTaxGroupIdImpl(value); }
    }
    private long? GetTaxGroupIdImpl() { return (long?)GetColumnValue(TypedTable.TaxGroupIdColumn, typeof(long), true); }
    private void SetTaxGroupIdImpl(long? value) { SetColumnValue(TypedTable.TaxGroupIdColumn, value); }

    [RelationProperty("CompanyLocation_ReceiptHeader", QueryDirection.ToParent)]
    public CompanyLocation CompanyLocation {
      // This relation property is read-only. When the interceptor declines, the parent is fetched
      // each time through the named relation.
      get { CompanyLocation v; if (GetInterceptor<CompanyLocation>("CompanyLocation", GetCompanyLocationImpl, out v)) return v; return GetCompanyLocationImpl(); }
    }
    /// <summary>
    /// GetParent uses the CompanyLocation_ReceiptHeader relation with
    /// PersistenceManager.DefaultQueryStrategy, so the fetch follows whatever that default strategy
    /// is.
    /// </summary>
    private CompanyLocation GetCompanyLocationImpl() { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceiptHeader, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("Customer_ReceiptHeader", QueryDirection.ToParent)]
    public Customer Customer {
      get { Customer v; if (GetInterceptor<Customer>("Customer", GetCustomerImpl, out v)) return v; return GetCustomerImpl(); }
    }
    /// <summary>
    /// This is the same parent lookup as above, through the Customer_ReceiptHeader relation.
    /// </summary>
    private Customer GetCustomerImpl() { return GetParent<Customer>(EntityRelations.Customer_ReceiptHeader, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("Employee_ReceiptHeader", QueryDirection.ToParent)]
    public Employee Employee {
      get { Employee v; if (GetInterceptor<Employee>("Employee", GetEmployeeImpl, out v)) return v; return GetEmployeeImpl(); }
    }
    /// <summary>
    /// This is the parent lookup for Employee, through Employee_ReceiptHeader, with the default
    /// query strategy.
    /// </summary>
    private Employee GetEmployeeImpl() { return GetParent<Employee>(EntityRelations.Employee_ReceiptHeader, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("EstimateHeader_ReceiptHeader", QueryDirection.ToParent)]
    public EstimateHeader EstimateHeader {
      get { EstimateHeader v; if (GetInterceptor<EstimateHeader>("EstimateHeader", GetEstimateHeaderImpl, out v)) return v; return GetEstimateHeaderImpl(); }
    }
    /// <summary>
    /// EstimateHeader is fetched through its relation, not by reading EstimateHeaderId in this
    /// class.
    /// </summary>
    private EstimateHeader GetEstimateHeaderImpl() { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_ReceiptHeader, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("SaleCouponHeader_ReceiptHeader", QueryDirection.ToParent)]
    public SaleCouponHeader SaleCouponHeader {
      get { SaleCouponHeader v; if (GetInterceptor<SaleCouponHeader>("SaleCouponHeader", GetSaleCouponHeaderImpl, out v)) return v; return GetSaleCouponHeaderImpl(); }
    }
    /// <summary>
    /// This is the parent lookup through SaleCouponHeader_ReceiptHeader. Like the other parents, it
    /// has no setter.
    /// </summary>
    private SaleCouponHeader GetSaleCouponHeaderImpl() { return GetParent<SaleCouponHeader>(EntityRelations.SaleCouponHeader_ReceiptHeader, PersistenceManager.DefaultQueryStrategy); }

    public EntityList<ReceiptDetail> ReceiptDetails {
      // The child lists call GetChildren directly. Unlike every other property here, they have no
      // GetInterceptor step.
      get { return GetChildren<ReceiptDetail>(EntityRelations.ReceiptHeader_ReceiptDetail, PersistenceManager.DefaultQueryStrategy); }
    }

    public EntityList<ReceiptTender> ReceiptTenders {
      // ReceiptTenders follows the same direct GetChildren path, through the
      // ReceiptHeader_ReceiptTender relation.
      get { return GetChildren<ReceiptTender>(EntityRelations.ReceiptHeader_ReceiptTender, PersistenceManager.DefaultQueryStrategy); }
    }

    public EntityList<ReceiptStaff> ReceiptStaffs {
      // ReceiptStaffs follows the same direct GetChildren path, through the
      // ReceiptHeader_ReceiptStaff relation.
      get { return GetChildren<ReceiptStaff>(EntityRelations.ReceiptHeader_ReceiptStaff, PersistenceManager.DefaultQueryStrategy); }
    }

    /// <summary>
    /// This static descriptor for the key column is created once, when the type is initialized. Its
    /// three boolean flags differ from those of the three descriptors that follow.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
    /// <summary>
    /// CompanyCode, LocationId and ReceiptNum share one flag pattern, even though LocationId is a
    /// string and ReceiptNum is not nullable.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptHeader), "CompanyCode", typeof(long), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptHeader), "LocationId", typeof(string), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(ReceiptHeader), "ReceiptNum", typeof(long), true, false, false, DataSourceAccessType.ReadWrite);
  }
}
