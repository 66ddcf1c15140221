/*
 * Exposes one service-header row: typed column properties, parent rows reached through named
 * relations, and child lists of details, tenders and work rows. Scalar and parent getters first
 * offer the read to GetInterceptor and fall back to a private Impl method. Setters do the same
 * with SetInterceptor before calling SetColumnValue. All column access goes through TypedTable,
 * which casts the row's Table to ServiceHeaderDataTable. Each column is read and written on its
 * own: no setter here updates another column or derives totals, dates or flags from other values.
 * Parents and children are looked up with the PersistenceManager's default query strategy.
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
  /// Abstract; its only constructor forwards a DataRowBuilder to Entity. The static column
  /// descriptors at the end are bound to the concrete ServiceHeader type.
  /// </summary>
  [Serializable]
  public abstract class ServiceHeaderDataRow : Entity, IRdbEntity
  {
    protected ServiceHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    /// <summary>
    /// Hidden from binding. The cast throws InvalidCastException if the row's Table is not a
    /// ServiceHeaderDataTable, and every column accessor relies on it.
    /// </summary>
    [BindingBrowsable(false)]
    public ServiceHeaderDataTable TypedTable { get { return (ServiceHeaderDataTable)Table; } }
    /// <summary>
    /// Static, so the table type is available without a row instance.
    /// </summary>
    public static Type GetTableType() { return typeof(ServiceHeaderDataTable); }

    [DBDataType(typeof(long))]
    public long Id {
      // Read-only here. An interceptor result of true returns its out value; false falls through
      // to GetIdImpl.
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    /// <summary>
    /// Passes false and unboxes to long, so a null Id would throw rather than read as 0.
    /// </summary>
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    [DBDataType(typeof(long))]
    public long? CompanyCode {
      get { long? v; if (GetInterceptor<long?>("CompanyCode", GetCompanyCodeImpl, out v)) return v; return GetCompanyCodeImpl(); }
      // If SetInterceptor returns true, the direct column write is skipped. If it returns false,
      // SetCompanyCodeImpl writes the value.
      set { if (!SetInterceptor<long?>("CompanyCode", value, SetCompanyCodeImpl)) SetCompanyCodeImpl(value); }
    }
    /// <summary>
    /// Reads the column as long and unboxes into long?, so a stored 3 gives 3 and a null result
    /// gives null.
    /// </summary>
    private long? GetCompanyCodeImpl() { return (long?)GetColumnValue(TypedTable.CompanyCodeColumn, typeof(long), true); }
    private void SetCompanyCodeImpl(long? value) { SetColumnValue(TypedTable.CompanyCodeColumn, value); }

    [DBDataType(typeof(string))]
    public string LocationId {
      get { string v; if (GetInterceptor<string>("LocationId", GetLocationIdImpl, out v)) return v; return GetLocationIdImpl(); }
      // A string column: null is passed through as null, and no trimming or format check happens
      // on the way in.
      set { if (!SetInterceptor<string>("LocationId", value, SetLocationIdImpl)) SetLocationIdImpl(value); }
    }
    private string GetLocationIdImpl() { return (string)GetColumnValue(TypedTable.LocationIdColumn, typeof(string), true); }
    private void SetLocationIdImpl(string value) { SetColumnValue(TypedTable.LocationIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? ServiceNum {
      get { long? v; if (GetInterceptor<long?>("ServiceNum", GetServiceNumImpl, out v)) return v; return GetServiceNumImpl(); }
      // Any value is accepted, including null. This class enforces neither uniqueness nor a
      // sequence for ServiceNum.
      set { if (!SetInterceptor<long?>("ServiceNum", value, SetServiceNumImpl)) SetServiceNumImpl(value); }
    }
    private long? GetServiceNumImpl() { return (long?)GetColumnValue(TypedTable.ServiceNumColumn, typeof(long), true); }
    private void SetServiceNumImpl(long? value) { SetColumnValue(TypedTable.ServiceNumColumn, value); }

    [DBDataType(typeof(long))]
    public long? InvGroupId {
      get { long? v; if (GetInterceptor<long?>("InvGroupId", GetInvGroupIdImpl, out v)) return v; return GetInvGroupIdImpl(); }
      // Setting InvGroupId writes only the column. The InvGroup parent property below is resolved
      // through its relation whenever it is read.
      set { if (!SetInterceptor<long?>("InvGroupId", value, SetInvGroupIdImpl)) SetInvGroupIdImpl(value); }
    }
    private long? GetInvGroupIdImpl() { return (long?)GetColumnValue(TypedTable.InvGroupIdColumn, typeof(long), true); }
    private void SetInvGroupIdImpl(long? value) { SetColumnValue(TypedTable.InvGroupIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? CustomerCode {
      get { long? v; if (GetInterceptor<long?>("CustomerCode", GetCustomerCodeImpl, out v)) return v; return GetCustomerCodeImpl(); }
      set { if (!SetInterceptor<long?>("CustomerCode", value, SetCustomerCodeImpl)) SetCustomerCodeImpl(value); }
    }
    private long? GetCustomerCodeImpl() { return (long?)GetColumnValue(TypedTable.CustomerCodeColumn, typeof(long), true); }
    private void SetCustomerCodeImpl(long? value) { SetColumnValue(TypedTable.CustomerCodeColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? StartDate {
      get { DateTime? v; if (GetInterceptor<DateTime?>("StartDate", GetStartDateImpl, out v)) return v; return GetStartDateImpl(); }
      // StartDate and CompleteDate are independent. There is no ordering check, so a CompleteDate
      // earlier than StartDate is accepted.
      set { if (!SetInterceptor<DateTime?>("StartDate", value, SetStartDateImpl)) SetStartDateImpl(value); }
    }
    private DateTime? GetStartDateImpl() { return (DateTime?)GetColumnValue(TypedTable.StartDateColumn, typeof(DateTime), true); }
    private void SetStartDateImpl(DateTime? value) { SetColumnValue(TypedTable.StartDateColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? CompleteDate {
      get { DateTime? v; if (GetInterceptor<DateTime?>("CompleteDate", GetCompleteDateImpl, out v)) return v; return GetCompleteDateImpl(); }
      set { if (!SetInterceptor<DateTime?>("CompleteDate", value, SetCompleteDateImpl)) SetCompleteDateImpl(value); }
    }
    private DateTime? GetCompleteDateImpl() { return (DateTime?)GetColumnValue(TypedTable.CompleteDateColumn, typeof(DateTime), true); }
    private void SetCompleteDateImpl(DateTime? value) { SetColumnValue(TypedTable.CompleteDateColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsComplete {
      get { bool? v; if (GetInterceptor<bool?>("IsComplete", GetIsCompleteImpl, out v)) return v; return GetIsCompleteImpl(); }
      // Writing IsComplete leaves CompleteDate untouched, and the reverse is also true. Null reads
      // as null, not false.
      set { if (!SetInterceptor<bool?>("IsComplete", value, SetIsCompleteImpl)) SetIsCompleteImpl(value); }
    }
    private bool? GetIsCompleteImpl() { return (bool?)GetColumnValue(TypedTable.IsCompleteColumn, typeof(bool), true); }
    private void SetIsCompleteImpl(bool? value) { SetColumnValue(TypedTable.IsCompleteColumn, value); }

    [DBDataType(typeof(long))]
    public long? EmployeeId {
      get { long? v; if (GetInterceptor<long?>("EmployeeId", GetEmployeeIdImpl, out v)) return v; return GetEmployeeIdImpl(); }
      // EmployeeId and TechnicianCode are both nullable longs. The two Employee parent properties
      // below use different relations, and this class does not show which column each relation
      // follows.
      set { if (!SetInterceptor<long?>("EmployeeId", value, SetEmployeeIdImpl)) SetEmployeeIdImpl(value); }
    }
    private long? GetEmployeeIdImpl() { return (long?)GetColumnValue(TypedTable.EmployeeIdColumn, typeof(long), true); }
    private void SetEmployeeIdImpl(long? value) { SetColumnValue(TypedTable.EmployeeIdColumn, value); }

    [DBDataType(typeof(string))]
    public string Comments {
      get { string v; if (GetInterceptor<string>("Comments", GetCommentsImpl, out v)) return v; return GetCommentsImpl(); }
      // Free text: null reads as null, and no length limit is applied here.
      set { if (!SetInterceptor<string>("Comments", value, SetCommentsImpl)) SetCommentsImpl(value); }
    }
    private string GetCommentsImpl() { return (string)GetColumnValue(TypedTable.CommentsColumn, typeof(string), true); }
    private void SetCommentsImpl(string value) { SetColumnValue(TypedTable.CommentsColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? SubTotalEstimate {
      get { decimal? v; if (GetInterceptor<decimal?>("SubTotalEstimate", GetSubTotalEstimateImpl, out v)) return v; return GetSubTotalEstimateImpl(); }
      // Estimate and actual columns are stored side by side. Nothing here computes TotalEstimate
      // from SubTotalEstimate and TaxEstimate, so 100 and 8 can sit beside a TotalEstimate of 0
      // until something else writes it.
      set { if (!SetInterceptor<decimal?>("SubTotalEstimate", value, SetSubTotalEstimateImpl)) SetSubTotalEstimateImpl(value); }
    }
    private decimal? GetSubTotalEstimateImpl() { return (decimal?)GetColumnValue(TypedTable.SubTotalEstimateColumn, typeof(decimal), true); }
    private void SetSubTotalEstimateImpl(decimal? value) { SetColumnValue(TypedTable.SubTotalEstimateColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? SubTotalActual {
      get { decimal? v; if (GetInterceptor<decimal?>("SubTotalActual", GetSubTotalActualImpl, out v)) return v; return GetSubTotalActualImpl(); }
      // Independent of SubTotalEstimate. Writing one never changes the other.
      set { if (!SetInterceptor<decimal?>("SubTotalActual", value, SetSubTotalActualImpl)) SetSubTotalActualImpl(value); }
    }
    private decimal? GetSubTotalActualImpl() { return (decimal?)GetColumnValue(TypedTable.SubTotalActualColumn, typeof(decimal), true); }
    private void SetSubTotalActualImpl(decimal? value) { SetColumnValue(TypedTable.SubTotalActualColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? TaxEstimate {
      get { decimal? v; if (GetInterceptor<decimal?>("TaxEstimate", GetTaxEstimateImpl, out v)) return v; return GetTaxEstimateImpl(); }
      set { if (!SetInterceptor<decimal?>("TaxEstimate", value, SetTaxEstimateImpl)) SetTaxEstimateImpl(value); }
    }
    private decimal? GetTaxEstimateImpl() { return (decimal?)GetColumnValue(TypedTable.TaxEstimateColumn, typeof(decimal), true); }
    private void SetTaxEstimateImpl(decimal? value) { SetColumnValue(TypedTable.TaxEstimateColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? TaxActual {
      get { decimal? v; if (GetInterceptor<decimal?>("TaxActual", GetTaxActualImpl, out v)) return v; return GetTaxActualImpl(); }
      // Not recalculated from SubTotalActual or IsTaxInclusive. The stored value is returned as
      // is.
      set { if (!SetInterceptor<decimal?>("TaxActual", value, SetTaxActualImpl)) SetTaxActualImpl(value); }
    }
    private decimal? GetTaxActualImpl() { return (decimal?)GetColumnValue(TypedTable.TaxActualColumn, typeof(decimal), true); }
    private void SetTaxActualImpl(decimal? value) { SetColumnValue(TypedTable.TaxActualColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? TotalEstimate {
      get { decimal? v; if (GetInterceptor<decimal?>("TotalEstimate", GetTotalEstimateImpl, out v)) return v; return GetTotalEstimateImpl(); }
      set { if (!SetInterceptor<decimal?>("TotalEstimate", value, SetTotalEstimateImpl)) SetTotalEstimateImpl(value); }
    }
    private decimal? GetTotalEstimateImpl() { return (decimal?)GetColumnValue(TypedTable.TotalEstimateColumn, typeof(decimal), true); }
    private void SetTotalEstimateImpl(decimal? value) { SetColumnValue(TypedTable.TotalEstimateColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? TotalActual {
      get { decimal? v; if (GetInterceptor<decimal?>("TotalActual", GetTotalActualImpl, out v)) return v; return GetTotalActualImpl(); }
      // A plain stored value. Null means the column is null, not a total of zero.
      set { if (!SetInterceptor<decimal?>("TotalActual", value, SetTotalActualImpl)) SetTotalActualImpl(value); }
    }
    private decimal? GetTotalActualImpl() { return (decimal?)GetColumnValue(TypedTable.TotalActualColumn, typeof(decimal), true); }
    private void SetTotalActualImpl(decimal? value) { SetColumnValue(TypedTable.TotalActualColumn, value); }

    [DBDataType(typeof(long))]
    public long? ServiceObjectId {
      get { long? v; if (GetInterceptor<long?>("ServiceObjectId", GetServiceObjectIdImpl, out v)) return v; return GetServiceObjectIdImpl(); }
      // Writing the id does not load the ServiceObject parent, which is looked up through its
      // relation when read.
      set { if (!SetInterceptor<long?>("ServiceObjectId", value, SetServiceObjectIdImpl)) SetServiceObjectIdImpl(value); }
    }
    private long? GetServiceObjectIdImpl() { return (long?)GetColumnValue(TypedTable.ServiceObjectIdColumn, typeof(long), true); }
    private void SetServiceObjectIdImpl(long? value) { SetColumnValue(TypedTable.ServiceObjectIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? EstimateHeaderId {
      get { long? v; if (GetInterceptor<long?>("EstimateHeaderId", GetEstimateHeaderIdImpl, out v)) return v; return GetEstimateHeaderIdImpl(); }
      // Kept separately from the EstimateHeader parent property, which goes through the
      // EstimateHeader_ServiceHeader relation.
      set { if (!SetInterceptor<long?>("EstimateHeaderId", value, SetEstimateHeaderIdImpl)) SetEstimateHeaderIdImpl(value); }
    }
    private long? GetEstimateHeaderIdImpl() { return (long?)GetColumnValue(TypedTable.EstimateHeaderIdColumn, typeof(long), true); }
    private void SetEstimateHeaderIdImpl(long? value) { SetColumnValue(TypedTable.EstimateHeaderIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? TechnicianCode {
      get { long? v; if (GetInterceptor<long?>("TechnicianCode", GetTechnicianCodeImpl, out v)) return v; return GetTechnicianCodeImpl(); }
      set { if (!SetInterceptor<long?>("TechnicianCode", value, SetTechnicianCodeImpl)) SetTechnicianCodeImpl(value); }
    }
    private long? GetTechnicianCodeImpl() { return (long?)GetColumnValue(TypedTable.TechnicianCodeColumn, typeof(long), true); }
    private void SetTechnicianCodeImpl(long? value) { SetColumnValue(TypedTable.TechnicianCodeColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? EstCompleteDate {
      get { DateTime? v; if (GetInterceptor<DateTime?>("EstCompleteDate", GetEstCompleteDateImpl, out v)) return v; return GetEstCompleteDateImpl(); }
      // Another date column with no link to StartDate or CompleteDate in this class.
      set { if (!SetInterceptor<DateTime?>("EstCompleteDate", value, SetEstCompleteDateImpl)) SetEstCompleteDateImpl(value); }
    }
    private DateTime? GetEstCompleteDateImpl() { return (DateTime?)GetColumnValue(TypedTable.EstCompleteDateColumn, typeof(DateTime), true); }
    private void SetEstCompleteDateImpl(DateTime? value) { SetColumnValue(TypedTable.EstCompleteDateColumn, value); }

    [DBDataType(typeof(string))]
    public virtual string Status {
      get { string v; if (GetInterceptor<string>("Status", GetStatusImpl, out v)) return v; return GetStatusImpl(); }
      set { if (!SetInterceptor<string>("Status", value, SetStatusImpl)) SetStatusImpl(value); }
    }
    private string GetStatusImpl() { return (string)GetColumnValue(TypedTable.StatusColumn, typeof(string), true); }
    private void SetStatusImpl(string value) { SetColumnValue(TypedTable.StatusColumn, value); }

    [DBDataType(typeof(int))]
    public int? PriorityLevel {
      // The only int column. The value is unboxed from the column read as int, with no range check
      // on priority values.
      get { int? v; if (GetInterceptor<int?>("PriorityLevel", GetPriorityLevelImpl, out v)) return v; return GetPriorityLevelImpl(); }
      set { if (!SetInterceptor<int?>("PriorityLevel", value, SetPriorityLevelImpl)) SetPriorityLevelImpl(value); }
    }
    private int? GetPriorityLevelImpl() { return (int?)GetColumnValue(TypedTable.PriorityLevelColumn, typeof(int), true); }
    private void SetPriorityLevelImpl(int? value) { SetColumnValue(TypedTable.PriorityLevelColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsTaxInclusive {
      get { bool? v; if (GetInterceptor<bool?>("IsTaxInclusive", GetIsTaxInclusiveImpl, out v)) return v; return GetIsTaxInclusiveImpl(); }
      // Stores the flag only; no tax or total column is adjusted when it changes.
      set { if (!SetInterceptor<bool?>("IsTaxInclusive", value, SetIsTaxInclusiveImpl)) SetIsTaxInclusiveImpl(value); }
    }
    private bool? GetIsTaxInclusiveImpl() { return (bool?)GetColumnValue(TypedTable.IsTaxInclusiveColumn, typeof(bool), true); }
    private void SetIsTaxInclusiveImpl(bool? value) { SetColumnValue(TypedTable.IsTaxInclusiveColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? ReceiptDiscAmt {
      get { decimal? v; if (GetInterceptor<decimal?>("ReceiptDiscAmt", GetReceiptDiscAmtImpl, out v)) return v; return GetReceiptDiscAmtImpl(); }
      // Nullable decimal. Null and 0m are distinct values here.
      set { if (!SetInterceptor<decimal?>("ReceiptDiscAmt", value, SetReceiptDiscAmtImpl)) SetReceiptDiscAmtImpl(value); }
    }
    private decimal? GetReceiptDiscAmtImpl() { return (decimal?)GetColumnValue(TypedTable.ReceiptDiscAmtColumn, typeof(decimal), true); }
    private void SetReceiptDiscAmtImpl(decimal? value) { SetColumnValue(TypedTable.ReceiptDiscAmtColumn, value); }

    [DBDataType(typeof(long))]
    public long? SaleCouponId {
      get { long? v; if (GetInterceptor<long?>("SaleCouponId", GetSaleCouponIdImpl, out v)) return v; return GetSaleCouponIdImpl(); }
      // A plain nullable id column. Reading or writing it loads no related row.
      set { if (!SetInterceptor<long?>("SaleCouponId", value, SetSaleCouponIdImpl)) SetSaleCouponIdImpl(value); }
    }
    private long? GetSaleCouponIdImpl() { return (long?)GetColumnValue(TypedTable.SaleCouponIdColumn, typeof(long), true); }
    private void SetSaleCouponIdImpl(long? value) { SetColumnValue(TypedTable.SaleCouponIdColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsVoided {
      get { bool? v; if (GetInterceptor<bool?>("IsVoided", GetIsVoidedImpl, out v)) return v; return GetIsVoidedImpl(); }
      // Tri-state, like the other flags: for a null column, `IsVoided == true` is false and
      // `IsVoided != false` is true.
      set { if (!SetInterceptor<bool?>("IsVoided", value, SetIsVoidedImpl)) SetIsVoidedImpl(value); }
    }
    private bool? GetIsVoidedImpl() { return (bool?)GetColumnValue(TypedTable.IsVoidedColumn, typeof(bool), true); }
    private void SetIsVoidedImpl(bool? value) { SetColumnValue(TypedTable.IsVoidedColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? StatusModifyDate {
      get { DateTime? v; if (GetInterceptor<DateTime?>("StatusModifyDate", GetStatusModifyDateImpl, out v)) return v; return GetStatusModifyDateImpl(); }
      // Written only through its own setter in this class. Changing Status does not set it.
      set { if (!SetInterceptor<DateTime?>("StatusModifyDate", value, SetStatusModifyDateImpl)) SetStatusModifyDateImpl(value); }
    }
    private DateTime? GetStatusModifyDateImpl() { return (DateTime?)GetColumnValue(TypedTable.StatusModifyDateColumn, typeof(DateTime), true); }
    private void SetStatusModifyDateImpl(DateTime? value) { SetColumnValue(TypedTable.StatusModifyDateColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsPoGenerated {
      get { bool? v; if (GetInterceptor<bool?>("IsPoGenerated", GetIsPoGeneratedImpl, out v)) return v; return GetIsPoGeneratedImpl(); }
      // Nullable flag; no other column is changed by setting it.
      set { if (!SetInterceptor<bool?>("IsPoGenerated", value, SetIsPoGeneratedImpl)) SetIsPoGeneratedImpl(value); }
    }
    private bool? GetIsPoGeneratedImpl() { return (bool?)GetColumnValue(TypedTable.IsPoGeneratedColumn, typeof(bool), true); }
    private void SetIsPoGeneratedImpl(bool? value) { SetColumnValue(TypedTable.IsPoGeneratedColumn, value); }

    [DBDataType(typeof(long))]
    public long? TaxGroupId {
      get { long? v; if (GetInterceptor<long?>("TaxGroupId", GetTaxGroupIdImpl, out v)) return v; return GetTaxGroupIdImpl(); }
      // Stored as a plain id and not used to compute any tax column here.
      set { if (!SetInterceptor<long?>("TaxGroupId", value, SetTaxGroupIdImpl)) SetTaxGroupIdImpl(value); }
    }
    private long? GetTaxGroupIdImpl() { return (long?)GetColumnValue(TypedTable.TaxGroupIdColumn, typeof(long), true); }
    private void SetTaxGroupIdImpl(long? value) { SetColumnValue(TypedTable.TaxGroupIdColumn, value); }

    [RelationProperty("CompanyLocation_ServiceHeader", QueryDirection.ToParent)]
    public CompanyLocation CompanyLocation {
      // Resolved through the CompanyLocation_ServiceHeader relation each time GetInterceptor
      // declines the read. CompanyCode and LocationId are not read here directly.
      get { CompanyLocation v; if (GetInterceptor<CompanyLocation>("CompanyLocation", GetCompanyLocationImpl, out v)) return v; return GetCompanyLocationImpl(); }
    }
    /// <summary>
    /// Uses the PersistenceManager's default query strategy, so whether this reaches the data
    /// source or uses cached rows depends on that setting.
    /// </summary>
    private CompanyLocation GetCompanyLocationImpl() { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ServiceHeader, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("Customer_ServiceHeader", QueryDirection.ToParent)]
    public Customer Customer {
      // Parent found through Customer_ServiceHeader, not by reading CustomerCode here.
      get { Customer v; if (GetInterceptor<Customer>("Customer", GetCustomerImpl, out v)) return v; return GetCustomerImpl(); }
    }
    private Customer GetCustomerImpl() { return GetParent<Customer>(EntityRelations.Customer_ServiceHeader, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("Employee_ServiceHeader", QueryDirection.ToParent)]
    public Employee Employee {
      // The first of two Employee parents. It goes through Employee_ServiceHeader, distinct from
      // the relation used by Employee_1.
      get { Employee v; if (GetInterceptor<Employee>("Employee", GetEmployeeImpl, out v)) return v; return GetEmployeeImpl(); }
    }
    private Employee GetEmployeeImpl() { return GetParent<Employee>(EntityRelations.Employee_ServiceHeader, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("Employee_ServiceHeader_1", QueryDirection.ToParent)]
    public Employee Employee_1 {
      // A second Employee parent, reached through Employee_ServiceHeader_1. Its interceptor key is
      // "Employee_1", so it is handled separately from Employee.
      get { Employee v; if (GetInterceptor<Employee>("Employee_1", GetEmployee_1Impl, out v)) return v; return GetEmployee_1Impl(); }
    }
    private Employee GetEmployee_1Impl() { return GetParent<Employee>(EntityRelations.Employee_ServiceHeader_1, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("EstimateHeader_ServiceHeader", QueryDirection.ToParent)]
    public EstimateHeader EstimateHeader {
      // Parent found through EstimateHeader_ServiceHeader with the default query strategy.
      get { EstimateHeader v; if (GetInterceptor<EstimateHeader>("EstimateHeader", GetEstimateHeaderImpl, out v)) return v; return GetEstimateHeaderImpl(); }
    }
    private EstimateHeader GetEstimateHeaderImpl() { return GetParent<EstimateHeader>(EntityRelations.EstimateHeader_ServiceHeader, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("InvGroup_ServiceHeader", QueryDirection.ToParent)]
    public InvGroup InvGroup {
      // Parent found through InvGroup_ServiceHeader with the default query strategy.
      get { InvGroup v; if (GetInterceptor<InvGroup>("InvGroup", GetInvGroupImpl, out v)) return v; return GetInvGroupImpl(); }
    }
    private InvGroup GetInvGroupImpl() { return GetParent<InvGroup>(EntityRelations.InvGroup_ServiceHeader, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("ServiceObject_ServiceHeader", QueryDirection.ToParent)]
    public ServiceObject ServiceObject {
      // Parent found through ServiceObject_ServiceHeader with the default query strategy.
      get { ServiceObject v; if (GetInterceptor<ServiceObject>("ServiceObject", GetServiceObjectImpl, out v)) return v; return GetServiceObjectImpl(); }
    }
    private ServiceObject GetServiceObjectImpl() { return GetParent<ServiceObject>(EntityRelations.ServiceObject_ServiceHeader, PersistenceManager.DefaultQueryStrategy); }

    /// <summary>
    /// Unlike the scalar and parent properties, the child lists skip GetInterceptor and call
    /// GetChildren directly on every read.
    /// </summary>
    public EntityList<ServiceDetail> ServiceDetails {
      get { return GetChildren<ServiceDetail>(EntityRelations.ServiceHeader_ServiceDetail, PersistenceManager.DefaultQueryStrategy); }
    }

    /// <summary>
    /// Children come through ServiceHeader_ServiceTender with the default query strategy.
    /// </summary>
    public EntityList<ServiceTender> ServiceTenders {
      get { return GetChildren<ServiceTender>(EntityRelations.ServiceHeader_ServiceTender, PersistenceManager.DefaultQueryStrategy); }
    }

    /// <summary>
    /// Children come through ServiceHeader_ServiceWork, using the same strategy as the other child
    /// lists.
    /// </summary>
    public EntityList<ServiceWork> ServiceWorks {
      get { return GetChildren<ServiceWork>(EntityRelations.ServiceHeader_ServiceWork, PersistenceManager.DefaultQueryStrategy); }
    }

    /// <summary>
    /// Static descriptors bound to the concrete ServiceHeader type. For Id the first two flags are
    /// false and true.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceHeader), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
    /// <summary>
    /// CompanyCode, LocationId and ServiceNum pass true then false for those flags, the reverse of
    /// Id's pattern, matching their nullable properties.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceHeader), "CompanyCode", typeof(long), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ServiceHeader), "LocationId", typeof(string), true, false, false, DataSourceAccessType.ReadWrite);
    public static readonly EntityColumn ServiceNumEntityColumn = new EntityColumn(typeof(ServiceHeader), "ServiceNum", typeof(long), true, false, false, DataSourceAccessType.ReadWrite);
  }
}
