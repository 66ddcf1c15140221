/*
 * Defines the typed table that owns SOHeader rows. It creates an SOHeader object for every new
 * row, hands out cached DataColumn objects by name to the row accessors, and builds the mapping
 * from those columns to the dbo SOHeader source table. Row properties reach their columns only
 * through the accessors here, and the names passed to GetColumn must agree with those in the
 * column mapping list, since both are plain strings.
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
  /// Each column is reached through a lazily cached accessor, and CreateTableMappingInfo lists
  /// every column; adding a column means a field, an accessor, a mapping entry and a row property.
  /// </summary>
  [Serializable, BindingBrowsable(false)]
  public class SOHeaderDataTable : EntityTable, IRdbTable
  {
    /// <summary>
    /// Parameterless constructor used for ordinary creation; columns are not fetched until an
    /// accessor is first read.
    /// </summary>
    public SOHeaderDataTable() { }
    /// <summary>
    /// DataTable implements ISerializable, so a serializable subclass needs this constructor to be
    /// rebuilt on deserialization; it only forwards to the base.
    /// </summary>
    protected SOHeaderDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// Ties the table to its row type: every row built here is an SOHeader, the concrete form of
    /// the abstract SOHeaderDataRow, which is what lets the row's TypedTable cast succeed.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new SOHeader(pRowBuilder); }
    /// <summary>
    /// Must name the same type that NewRowFromBuilder creates; a mismatch would leave the table
    /// reporting one row type while building another.
    /// </summary>
    protected override Type GetRowType() { return typeof(SOHeader); }
    /// <summary>
    /// Every SOHeader row uses the data source key "default"; there is no per-row choice of source.
    /// </summary>
    public override string DataSourceKeyName { get { return "default"; } }

    /// <summary>
    /// Backing field for the lazy cache: it stays null until IdColumn is first read.
    /// </summary>
    private DataColumn mIdColumn;
    /// <summary>
    /// First read: mIdColumn is null, so GetColumn("Id", true) runs and its result is stored; later
    /// reads return the stored column without a lookup. If GetColumn returned null, the ?? would
    /// try again on every read.
    /// </summary>
    public DataColumn IdColumn { get { return mIdColumn ?? (mIdColumn = GetColumn("Id", true)); } }
    private DataColumn mInvGroupIdColumn;
    public DataColumn InvGroupIdColumn { get { return mInvGroupIdColumn ?? (mInvGroupIdColumn = GetColumn("InvGroupId", true)); } }
    private DataColumn mCompanyCodeColumn;
    public DataColumn CompanyCodeColumn { get { return mCompanyCodeColumn ?? (mCompanyCodeColumn = GetColumn("CompanyCode", true)); } }
    private DataColumn mCustNotesColumn;
    public DataColumn CustNotesColumn { get { return mCustNotesColumn ?? (mCustNotesColumn = GetColumn("CustNotes", true)); } }
    private DataColumn mCustTermsColumn;
    public DataColumn CustTermsColumn { get { return mCustTermsColumn ?? (mCustTermsColumn = GetColumn("CustTerms", true)); } }
    private DataColumn mNotes1Column;
    public DataColumn Notes1Column { get { return mNotes1Column ?? (mNotes1Column = GetColumn("Notes1", true)); } }
    private DataColumn mNotes2Column;
    public DataColumn Notes2Column { get { return mNotes2Column ?? (mNotes2Column = GetColumn("Notes2", true)); } }
    private DataColumn mNotes3Column;
    public DataColumn Notes3Column { get { return mNotes3Column ?? (mNotes3Column = GetColumn("Notes3", true)); } }
    private DataColumn mNotes4Column;
    public DataColumn Notes4Column { get { return mNotes4Column ?? (mNotes4Column = GetColumn("Notes4", true)); } }
    private DataColumn mNotesLongColumn;
    public DataColumn NotesLongColumn { get { return mNotesLongColumn ?? (mNotesLongColumn = GetColumn("NotesLong", true)); } }
    private DataColumn mLocationIdColumn;
    public DataColumn LocationIdColumn { get { return mLocationIdColumn ?? (mLocationIdColumn = GetColumn("LocationId", true)); } }
    private DataColumn mSONumColumn;
    /// <summary>
    /// Same lazy pattern as every accessor here; the string must equal the mapping name in
    /// CreateTableMappingInfo and the column the row's SONum property reads.
    /// </summary>
    public DataColumn SONumColumn { get { return mSONumColumn ?? (mSONumColumn = GetColumn("SONum", true)); } }
    private DataColumn mBillToAddressIdColumn;
    public DataColumn BillToAddressIdColumn { get { return mBillToAddressIdColumn ?? (mBillToAddressIdColumn = GetColumn("BillToAddressId", true)); } }
    private DataColumn mCashierIdColumn;
    public DataColumn CashierIdColumn { get { return mCashierIdColumn ?? (mCashierIdColumn = GetColumn("CashierId", true)); } }
    private DataColumn mEmployeeIdColumn;
    public DataColumn EmployeeIdColumn { get { return mEmployeeIdColumn ?? (mEmployeeIdColumn = GetColumn("EmployeeId", true)); } }
    private DataColumn mTaxGroupIdColumn;
    public DataColumn TaxGroupIdColumn { get { return mTaxGroupIdColumn ?? (mTaxGroupIdColumn = GetColumn("TaxGroupId", true)); } }
    private DataColumn mCustomerCodeColumn;
    public DataColumn CustomerCodeColumn { get { return mCustomerCodeColumn ?? (mCustomerCodeColumn = GetColumn("CustomerCode", true)); } }
    private DataColumn mVendorIdColumn;
    public DataColumn VendorIdColumn { get { return mVendorIdColumn ?? (mVendorIdColumn = GetColumn("VendorId", true)); } }
    private DataColumn mEstimateHeaderIdColumn;
    public DataColumn EstimateHeaderIdColumn { get { return mEstimateHeaderIdColumn ?? (mEstimateHeaderIdColumn = GetColumn("EstimateHeaderId", true)); } }
    private DataColumn mShipToAddressIdColumn;
    public DataColumn ShipToAddressIdColumn { get { return mShipToAddressIdColumn ?? (mShipToAddressIdColumn = GetColumn("ShipToAddressId", true)); } }
    private DataColumn mSaleCouponIdColumn;
    public DataColumn SaleCouponIdColumn { get { return mSaleCouponIdColumn ?? (mSaleCouponIdColumn = GetColumn("SaleCouponId", true)); } }
    private DataColumn mDropShipColumn;
    public DataColumn DropShipColumn { get { return mDropShipColumn ?? (mDropShipColumn = GetColumn("DropShip", true)); } }
    private DataColumn mFillThroughPOColumn;
    public DataColumn FillThroughPOColumn { get { return mFillThroughPOColumn ?? (mFillThroughPOColumn = GetColumn("FillThroughPO", true)); } }
    private DataColumn mIsInvoiceColumn;
    public DataColumn IsInvoiceColumn { get { return mIsInvoiceColumn ?? (mIsInvoiceColumn = GetColumn("IsInvoice", true)); } }
    private DataColumn mIsTaxInclusiveColumn;
    public DataColumn IsTaxInclusiveColumn { get { return mIsTaxInclusiveColumn ?? (mIsTaxInclusiveColumn = GetColumn("IsTaxInclusive", true)); } }
    private DataColumn mIsVoidedColumn;
    public DataColumn IsVoidedColumn { get { return mIsVoidedColumn ?? (mIsVoidedColumn = GetColumn("IsVoided", true)); } }
    private DataColumn mOrderCompleteColumn;
    public DataColumn OrderCompleteColumn { get { return mOrderCompleteColumn ?? (mOrderCompleteColumn = GetColumn("OrderComplete", true)); } }
    private DataColumn mUseReservedColumn;
    public DataColumn UseReservedColumn { get { return mUseReservedColumn ?? (mUseReservedColumn = GetColumn("UseReserved", true)); } }
    private DataColumn mRequestFillColumn;
    public DataColumn RequestFillColumn { get { return mRequestFillColumn ?? (mRequestFillColumn = GetColumn("RequestFill", true)); } }
    private DataColumn mShipToCustomerColumn;
    /// <summary>
    /// ShipToCustomerColumn and ShipToAddressIdColumn are separate columns with separate caches.
    /// </summary>
    public DataColumn ShipToCustomerColumn { get { return mShipToCustomerColumn ?? (mShipToCustomerColumn = GetColumn("ShipToCustomer", true)); } }
    private DataColumn mReceiptDiscAmtColumn;
    public DataColumn ReceiptDiscAmtColumn { get { return mReceiptDiscAmtColumn ?? (mReceiptDiscAmtColumn = GetColumn("ReceiptDiscAmt", true)); } }
    private DataColumn mSoDiscAmtColumn;
    public DataColumn SoDiscAmtColumn { get { return mSoDiscAmtColumn ?? (mSoDiscAmtColumn = GetColumn("SoDiscAmt", true)); } }
    private DataColumn mSubTotalColumn;
    public DataColumn SubTotalColumn { get { return mSubTotalColumn ?? (mSubTotalColumn = GetColumn("SubTotal", true)); } }
    private DataColumn mTaxColumn;
    public DataColumn TaxColumn { get { return mTaxColumn ?? (mTaxColumn = GetColumn("Tax", true)); } }
    private DataColumn mTotalColumn;
    public DataColumn TotalColumn { get { return mTotalColumn ?? (mTotalColumn = GetColumn("Total", true)); } }
    private DataColumn mOrderDateColumn;
    public DataColumn OrderDateColumn { get { return mOrderDateColumn ?? (mOrderDateColumn = GetColumn("OrderDate", true)); } }
    private DataColumn mOrderDueDateColumn;
    public DataColumn OrderDueDateColumn { get { return mOrderDueDateColumn ?? (mOrderDueDateColumn = GetColumn("OrderDueDate", true)); } }
    private DataColumn mOrderCompleteDateColumn;
    /// <summary>
    /// The last of 38 cached columns; the mapping list below has one entry for each.
    /// </summary>
    public DataColumn OrderCompleteDateColumn { get { return mOrderCompleteDateColumn ?? (mOrderCompleteDateColumn = GetColumn("OrderCompleteDate", true)); } }

    /// <summary>
    /// Builds the relational mapping for this table: source owner and table name, the source column
    /// selection and the per-column name mappings.
    /// </summary>
    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      // The owner and table name are fixed literals, so every instance of this table maps to the
      // same source table.
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "SOHeader";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Clears the collection first so it holds exactly the 38 pairs added below, even if the
      // mapping object came with entries already.
      columnMappings.Clear();
      // Each Add pairs a source column name with the DataColumn of the same name, so no column is
      // renamed between source and table; renaming one side means changing both arguments and the
      // matching GetColumn literal.
      columnMappings.Add("Id", "Id");
      columnMappings.Add("InvGroupId", "InvGroupId");
      columnMappings.Add("CompanyCode", "CompanyCode");
      columnMappings.Add("CustNotes", "CustNotes");
      columnMappings.Add("CustTerms", "CustTerms");
      columnMappings.Add("Notes1", "Notes1");
      columnMappings.Add("Notes2", "Notes2");
      columnMappings.Add("Notes3", "Notes3");
      columnMappings.Add("Notes4", "Notes4");
      columnMappings.Add("NotesLong", "NotesLong");
      columnMappings.Add("LocationId", "LocationId");
      columnMappings.Add("SONum", "SONum");
      columnMappings.Add("BillToAddressId", "BillToAddressId");
      columnMappings.Add("CashierId", "CashierId");
      columnMappings.Add("EmployeeId", "EmployeeId");
      columnMappings.Add("TaxGroupId", "TaxGroupId");
      columnMappings.Add("CustomerCode", "CustomerCode");
      columnMappings.Add("VendorId", "VendorId");
      columnMappings.Add("EstimateHeaderId", "EstimateHeaderId");
      columnMappings.Add("ShipToAddressId", "ShipToAddressId");
      columnMappings.Add("SaleCouponId", "SaleCouponId");
      columnMappings.Add("DropShip", "DropShip");
      columnMappings.Add("FillThroughPO", "FillThroughPO");
      columnMappings.Add("IsInvoice", "IsInvoice");
      columnMappings.Add("IsTaxInclusive", "IsTaxInclusive");
      columnMappings.Add("IsVoided", "IsVoided");
      columnMappings.Add("OrderComplete", "OrderComplete");
      columnMappings.Add("UseReserved", "UseReserved");
      columnMappings.Add("RequestFill", "RequestFill");
      columnMappings.Add("ShipToCustomer", "ShipToCustomer");
      columnMappings.Add("ReceiptDiscAmt", "ReceiptDiscAmt");
      columnMappings.Add("SoDiscAmt", "SoDiscAmt");
      columnMappings.Add("SubTotal", "SubTotal");
      columnMappings.Add("Tax", "Tax");
      columnMappings.Add("Total", "Total");
      columnMappings.Add("OrderDate", "OrderDate");
      columnMappings.Add("OrderDueDate", "OrderDueDate");
      columnMappings.Add("OrderCompleteDate", "OrderCompleteDate");
      // The mapping is returned new on each call; this class does not store it.
      return mapping;
    }
  }
}
