/*
 * Defines the typed table behind AccountAuditDataRow. It makes each new row as an AccountAudit and
 * looks up and caches each DataColumn by name on first use. It maps the table to dbo.AccountAudit
 * in the data source named default. Row classes reach columns only through these properties, and
 * CreateTableMappingInfo pairs every entity column with a database column of the same name. Adding
 * a column therefore takes a property here, a mapping line and a row accessor.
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
  /// Hidden from binding browsers. Serializable, together with the protected constructor, lets the
  /// table be rebuilt from serialized form.
  /// </summary>
  [Serializable, BindingBrowsable(false)]
  public class AccountAuditDataTable : EntityTable, IRdbTable
  {
    public AccountAuditDataTable() { }
    /// <summary>
    /// Called by runtime serialization when the table is deserialized; it only forwards to
    /// EntityTable.
    /// </summary>
    protected AccountAuditDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// Every row this table makes is an AccountAudit, built from the builder the framework passes
    /// in.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new AccountAudit(pRowBuilder); }
    protected override Type GetRowType() { return typeof(AccountAudit); }
    /// <summary>
    /// Names the data source key; every table in this model returns default.
    /// </summary>
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mIdColumn;
    /// <summary>
    /// Looks the column up by name once and keeps it in the field, so later calls return the cached
    /// column. The lookup runs again only while the field is still null.
    /// </summary>
    public DataColumn IdColumn { get { return mIdColumn ?? (mIdColumn = GetColumn("Id", true)); } }
    private DataColumn mCompanyCodeColumn;
    public DataColumn CompanyCodeColumn { get { return mCompanyCodeColumn ?? (mCompanyCodeColumn = GetColumn("CompanyCode", true)); } }
    private DataColumn mTimeStampColumn;
    public DataColumn TimeStampColumn { get { return mTimeStampColumn ?? (mTimeStampColumn = GetColumn("TimeStamp", true)); } }
    private DataColumn mCustomerCodeColumn;
    public DataColumn CustomerCodeColumn { get { return mCustomerCodeColumn ?? (mCustomerCodeColumn = GetColumn("CustomerCode", true)); } }
    private DataColumn mCustomerFullNameColumn;
    public DataColumn CustomerFullNameColumn { get { return mCustomerFullNameColumn ?? (mCustomerFullNameColumn = GetColumn("CustomerFullName", true)); } }
    private DataColumn mInvGroupIdColumn;
    public DataColumn InvGroupIdColumn { get { return mInvGroupIdColumn ?? (mInvGroupIdColumn = GetColumn("InvGroupId", true)); } }
    private DataColumn mStoreNameColumn;
    public DataColumn StoreNameColumn { get { return mStoreNameColumn ?? (mStoreNameColumn = GetColumn("StoreName", true)); } }
    private DataColumn mLocationIdColumn;
    public DataColumn LocationIdColumn { get { return mLocationIdColumn ?? (mLocationIdColumn = GetColumn("LocationId", true)); } }
    private DataColumn mWkstNameColumn;
    public DataColumn WkstNameColumn { get { return mWkstNameColumn ?? (mWkstNameColumn = GetColumn("WkstName", true)); } }
    private DataColumn mEmployeeIdColumn;
    public DataColumn EmployeeIdColumn { get { return mEmployeeIdColumn ?? (mEmployeeIdColumn = GetColumn("EmployeeId", true)); } }
    private DataColumn mUsernameColumn;
    public DataColumn UsernameColumn { get { return mUsernameColumn ?? (mUsernameColumn = GetColumn("Username", true)); } }
    private DataColumn mProgramNameColumn;
    public DataColumn ProgramNameColumn { get { return mProgramNameColumn ?? (mProgramNameColumn = GetColumn("ProgramName", true)); } }
    private DataColumn mPaidOffAmountColumn;
    public DataColumn PaidOffAmountColumn { get { return mPaidOffAmountColumn ?? (mPaidOffAmountColumn = GetColumn("PaidOffAmount", true)); } }
    private DataColumn mIsPaidOffColumn;
    public DataColumn IsPaidOffColumn { get { return mIsPaidOffColumn ?? (mIsPaidOffColumn = GetColumn("IsPaidOff", true)); } }
    private DataColumn mPaidOffDateColumn;
    public DataColumn PaidOffDateColumn { get { return mPaidOffDateColumn ?? (mPaidOffDateColumn = GetColumn("PaidOffDate", true)); } }
    private DataColumn mPaymentIdColumn;
    public DataColumn PaymentIdColumn { get { return mPaymentIdColumn ?? (mPaymentIdColumn = GetColumn("PaymentId", true)); } }
    private DataColumn mPaymentInfoColumn;
    public DataColumn PaymentInfoColumn { get { return mPaymentInfoColumn ?? (mPaymentInfoColumn = GetColumn("PaymentInfo", true)); } }
    private DataColumn mNotesColumn;
    public DataColumn NotesColumn { get { return mNotesColumn ?? (mNotesColumn = GetColumn("Notes", true)); } }

    /// <summary>
    /// Builds a new mapping object on each call and sets no concurrency column name.
    /// </summary>
    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "AccountAudit";
      mapping.ConcurrencyColumnName = "";
      // Uses * instead of listing the source columns by name.
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Clears any mappings already present, so the collection ends with exactly the eighteen
      // identity pairs below.
      columnMappings.Clear();
      // Each pair names the source column first and the table column second. Both are the same
      // here, so renaming one side means editing only that side's string.
      columnMappings.Add("Id", "Id");
      columnMappings.Add("CompanyCode", "CompanyCode");
      columnMappings.Add("TimeStamp", "TimeStamp");
      columnMappings.Add("CustomerCode", "CustomerCode");
      columnMappings.Add("CustomerFullName", "CustomerFullName");
      columnMappings.Add("InvGroupId", "InvGroupId");
      columnMappings.Add("StoreName", "StoreName");
      columnMappings.Add("LocationId", "LocationId");
      columnMappings.Add("WkstName", "WkstName");
      columnMappings.Add("EmployeeId", "EmployeeId");
      columnMappings.Add("Username", "Username");
      columnMappings.Add("ProgramName", "ProgramName");
      columnMappings.Add("PaidOffAmount", "PaidOffAmount");
      columnMappings.Add("IsPaidOff", "IsPaidOff");
      columnMappings.Add("PaidOffDate", "PaidOffDate");
      columnMappings.Add("PaymentId", "PaymentId");
      columnMappings.Add("PaymentInfo", "PaymentInfo");
      columnMappings.Add("Notes", "Notes");
      return mapping;
    }
  }
}
