/*
 * Exposes one sales-order payment row as typed properties over its table's columns, plus a link to
 * its SOHeader parent row. Each getter first offers the read to GetInterceptor and, only if that
 * returns false, calls a private Impl method that reads the column through TypedTable. Setters
 * work the same way with SetInterceptor and SetColumnValue. Every accessor goes through
 * TypedTable, so the row must belong to an SOPaymentDataTable. Id is read-only and non-nullable;
 * every other column reads as a nullable type or string.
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
  /// Abstract, so rows come from a derived type; the only constructor takes a DataRowBuilder and
  /// passes it straight to Entity.
  /// </summary>
  [Serializable]
  public abstract class SOPaymentDataRow : Entity, IRdbEntity
  {
    protected SOPaymentDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    /// <summary>
    /// The attribute hides this from binding. The cast throws InvalidCastException if the row's
    /// Table is not an SOPaymentDataTable, and every column accessor below depends on it.
    /// </summary>
    [BindingBrowsable(false)]
    public SOPaymentDataTable TypedTable { get { return (SOPaymentDataTable)Table; } }
    /// <summary>
    /// Static, so callers can get the table type without a row instance.
    /// </summary>
    public static Type GetTableType() { return typeof(SOPaymentDataTable); }

    [DBDataType(typeof(long))]
    public long Id {
      // If GetInterceptor returns true, its out value is returned. If it returns false, v is
      // ignored and GetIdImpl reads the column. There is no setter, so Id cannot be assigned
      // through this class.
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    /// <summary>
    /// Unlike the nullable columns, this passes false as the last argument and unboxes straight to
    /// long. A null column value would therefore throw here rather than read as 0.
    /// </summary>
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    [DBDataType(typeof(long))]
    public long? SOId {
      get { long? v; if (GetInterceptor<long?>("SOId", GetSOIdImpl, out v)) return v; return GetSOIdImpl(); }
      // If SetInterceptor returns true, SetSOIdImpl is skipped, so the column is written only
      // along the interceptor's path. A false result sends the value straight to the column.
      set { if (!SetInterceptor<long?>("SOId", value, SetSOIdImpl)) SetSOIdImpl(value); }
    }
    /// <summary>
    /// Reads the column as long and unboxes it into long?, so a stored 7 comes back as 7 and a null
    /// result as a null long?.
    /// </summary>
    private long? GetSOIdImpl() { return (long?)GetColumnValue(TypedTable.SOIdColumn, typeof(long), true); }
    private void SetSOIdImpl(long? value) { SetColumnValue(TypedTable.SOIdColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? Amount {
      // Amount and Tax are separate columns, and nothing here keeps one consistent with the other.
      get { decimal? v; if (GetInterceptor<decimal?>("Amount", GetAmountImpl, out v)) return v; return GetAmountImpl(); }
      set { if (!SetInterceptor<decimal?>("Amount", value, SetAmountImpl)) SetAmountImpl(value); }
    }
    private decimal? GetAmountImpl() { return (decimal?)GetColumnValue(TypedTable.AmountColumn, typeof(decimal), true); }
    private void SetAmountImpl(decimal? value) { SetColumnValue(TypedTable.AmountColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? PaymentDate {
      get { DateTime? v; if (GetInterceptor<DateTime?>("PaymentDate", GetPaymentDateImpl, out v)) return v; return GetPaymentDateImpl(); }
      set { if (!SetInterceptor<DateTime?>("PaymentDate", value, SetPaymentDateImpl)) SetPaymentDateImpl(value); }
    }
    private DateTime? GetPaymentDateImpl() { return (DateTime?)GetColumnValue(TypedTable.PaymentDateColumn, typeof(DateTime), true); }
    private void SetPaymentDateImpl(DateTime? value) { SetColumnValue(TypedTable.PaymentDateColumn, value); }

    [DBDataType(typeof(long))]
    public long? TenderId {
      get { long? v; if (GetInterceptor<long?>("TenderId", GetTenderIdImpl, out v)) return v; return GetTenderIdImpl(); }
      set { if (!SetInterceptor<long?>("TenderId", value, SetTenderIdImpl)) SetTenderIdImpl(value); }
    }
    private long? GetTenderIdImpl() { return (long?)GetColumnValue(TypedTable.TenderIdColumn, typeof(long), true); }
    private void SetTenderIdImpl(long? value) { SetColumnValue(TypedTable.TenderIdColumn, value); }

    /// <summary>
    /// TenderType and TenderId are stored independently; this class never checks one against the
    /// other.
    /// </summary>
    [DBDataType(typeof(string))]
    public string TenderType {
      get { string v; if (GetInterceptor<string>("TenderType", GetTenderTypeImpl, out v)) return v; return GetTenderTypeImpl(); }
      set { if (!SetInterceptor<string>("TenderType", value, SetTenderTypeImpl)) SetTenderTypeImpl(value); }
    }
    private string GetTenderTypeImpl() { return (string)GetColumnValue(TypedTable.TenderTypeColumn, typeof(string), true); }
    private void SetTenderTypeImpl(string value) { SetColumnValue(TypedTable.TenderTypeColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? Tax {
      get { decimal? v; if (GetInterceptor<decimal?>("Tax", GetTaxImpl, out v)) return v; return GetTaxImpl(); }
      set { if (!SetInterceptor<decimal?>("Tax", value, SetTaxImpl)) SetTaxImpl(value); }
    }
    private decimal? GetTaxImpl() { return (decimal?)GetColumnValue(TypedTable.TaxColumn, typeof(decimal), true); }
    private void SetTaxImpl(decimal? value) { SetColumnValue(TypedTable.TaxColumn, value); }

    [DBDataType(typeof(long))]
    public long? CompanyCode {
      get { long? v; if (GetInterceptor<long?>("CompanyCode", GetCompanyCodeImpl, out v)) return v; return GetCompanyCodeImpl(); }
      set { if (!SetInterceptor<long?>("CompanyCode", value, SetCompanyCodeImpl)) SetCompanyCodeImpl(value); }
    }
    private long? GetCompanyCodeImpl() { return (long?)GetColumnValue(TypedTable.CompanyCodeColumn, typeof(long), true); }
    private void SetCompanyCodeImpl(long? value) { SetColumnValue(TypedTable.CompanyCodeColumn, value); }

    [DBDataType(typeof(string))]
    public string LocationId {
      get { string v; if (GetInterceptor<string>("LocationId", GetLocationIdImpl, out v)) return v; return GetLocationIdImpl(); }
      set { if (!SetInterceptor<string>("LocationId", value, SetLocationIdImpl)) SetLocationIdImpl(value); }
    }
    private string GetLocationIdImpl() { return (string)GetColumnValue(TypedTable.LocationIdColumn, typeof(string), true); }
    private void SetLocationIdImpl(string value) { SetColumnValue(TypedTable.LocationIdColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsVoided {
      // Tri-state: a null column reads as null, not false. For such a row, `IsVoided == true` and
      // `IsVoided != false` give different answers.
      get { bool? v; if (GetInterceptor<bool?>("IsVoided", GetIsVoidedImpl, out v)) return v; return GetIsVoidedImpl(); }
      set { if (!SetInterceptor<bool?>("IsVoided", value, SetIsVoidedImpl)) SetIsVoidedImpl(value); }
    }
    private bool? GetIsVoidedImpl() { return (bool?)GetColumnValue(TypedTable.IsVoidedColumn, typeof(bool), true); }
    private void SetIsVoidedImpl(bool? value) { SetColumnValue(TypedTable.IsVoidedColumn, value); }

    [DBDataType(typeof(string))]
    public string OfflineCardType {
      get { string v; if (GetInterceptor<string>("OfflineCardType", GetOfflineCardTypeImpl, out v)) return v; return GetOfflineCardTypeImpl(); }
      set { if (!SetInterceptor<string>("OfflineCardType", value, SetOfflineCardTypeImpl)) SetOfflineCardTypeImpl(value); }
    }
    private string GetOfflineCardTypeImpl() { return (string)GetColumnValue(TypedTable.OfflineCardTypeColumn, typeof(string), true); }
    private void SetOfflineCardTypeImpl(string value) { SetColumnValue(TypedTable.OfflineCardTypeColumn, value); }

    [RelationProperty("SOHeader_SOPayment", QueryDirection.ToParent)]
    public SOHeader SOHeader {
      // The parent is found through the SOHeader_SOPayment relation, not by reading SOId here, so
      // the relation decides which column links the two rows.
      get { SOHeader v; if (GetInterceptor<SOHeader>("SOHeader", GetSOHeaderImpl, out v)) return v; return GetSOHeaderImpl(); }
    }
    /// <summary>
    /// Uses whatever query strategy the row's PersistenceManager reports as its default, so any
    /// caching or fetching behaviour follows that setting.
    /// </summary>
    private SOHeader GetSOHeaderImpl() { return GetParent<SOHeader>(EntityRelations.SOHeader_SOPayment, PersistenceManager.DefaultQueryStrategy); }

    /// <summary>
    /// A static descriptor of the Id column, bound to the concrete SOPayment type rather than this
    /// abstract class.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SOPayment), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }
}
