/*
 * Describes the ReceiptHeader table to the IdeaBlade persistence layer. It supplies the typed row
 * class, a data source key, the mapping from the dbo.ReceiptHeader source columns to this
 * DataTable's columns, and the column captions. Each of the 48 column properties looks up its
 * DataColumn by name on first read and keeps it in a private field, so later reads skip the
 * lookup. CreateTableMappingInfo builds the quoted source column list and the source-to-table name
 * pairs. InitColumnProperties reads all 48 columns through those same properties to set their
 * captions. The fields, properties, quoted names, mapping pairs and captions are parallel lists in
 * one shared column order, so adding or renaming a column means touching each of them.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace Model {
  /// <summary>
  /// Represents the strongly named  DataTable class.
  /// </summary>
  [Serializable, BindingBrowsable(false)]
  public class ReceiptHeaderDataTable : EntityTable, IRdbTable {
    #region Columns

    /// <summary>
    /// Cache slots for the 48 column properties below, one per column. Each starts null and is
    /// filled the first time its property is read; nothing in this class clears a slot once it is
    /// set.
    /// </summary>
    private DataColumn mIdColumn = null;
    private DataColumn mLocationIdColumn = null;
    private DataColumn mReceiptNumColumn = null;
    private DataColumn mReceiptTypeColumn = null;
    private DataColumn mReceiptDateTimeColumn = null;
    private DataColumn mTaxColumn = null;
    private DataColumn mSubTotalColumn = null;
    private DataColumn mTotalColumn = null;
    private DataColumn mModifyDateColumn = null;
    private DataColumn mChangeDueColumn = null;
    private DataColumn mTenderAmountColumn = null;
    private DataColumn mOrigRecIdColumn = null;
    private DataColumn mDiscPercColumn = null;
    private DataColumn mCustomerCodeColumn = null;
    private DataColumn mCreateDateColumn = null;
    private DataColumn mTotalSalesColumn = null;
    private DataColumn mTotalARPaymentsColumn = null;
    private DataColumn mCompanyCodeColumn = null;
    private DataColumn mEstimateHeaderIdColumn = null;
    private DataColumn mCreatedByColumn = null;
    private DataColumn mOrigSoIdColumn = null;
    private DataColumn mReceiptDiscAmtColumn = null;
    private DataColumn mSaleCouponIdColumn = null;
    private DataColumn mRestockingFeeColumn = null;
    private DataColumn mHasBeenHeldColumn = null;
    private DataColumn mNotes1Column = null;
    private DataColumn mNotes2Column = null;
    private DataColumn mNotes3Column = null;
    private DataColumn mNotes4Column = null;
    private DataColumn mNotesLongColumn = null;
    private DataColumn mVoidByColumn = null;
    private DataColumn mVoidTimeColumn = null;
    private DataColumn mVoidReasonColumn = null;
    private DataColumn mDiscReasonColumn = null;
    private DataColumn mArchivedColumn = null;
    private DataColumn mReferalTypeIdColumn = null;
    private DataColumn mReferalNameColumn = null;
    private DataColumn mIsTaxInclusiveColumn = null;
    private DataColumn mLoyaltyIdColumn = null;
    private DataColumn mLoyaltyPointsEarnedColumn = null;
    private DataColumn mTaxGroupIdColumn = null;
    private DataColumn mTotalRecQtyColumn = null;
    private DataColumn mModifyDateSvrColumn = null;
    private DataColumn mShippingChargeColumn = null;
    private DataColumn mTaxRateItemsColumn = null;
    private DataColumn mOfflineReceiptNumberColumn = null;
    private DataColumn mDigitalSignatureColumn = null;
    /// <summary>
    /// Last cache slot. Its position matches NewReceiptNum being last in the quoted source list,
    /// the mapping list and the caption list.
    /// </summary>
    private DataColumn mNewReceiptNumColumn = null;
    #endregion Columns

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the DataTable class.
    /// </summary>
    public ReceiptHeaderDataTable() : base() {
    }

    /// <summary>
    /// Used for serialization.
    /// </summary>
    protected ReceiptHeaderDataTable(SerializationInfo pInfo, StreamingContext pContext)
        : base(pInfo, pContext) {}

    #endregion Constructors

    #region Properties
    /// <summary>
    /// The DataTable calls this whenever it creates a row, so every row in this table is a
    /// ReceiptHeader rather than a plain DataRow. The builder is handed straight to the row because
    /// DataRow's constructor needs it to attach the row to this table.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) {
      return new ReceiptHeader(pRowBuilder);
    }

    /// <summary>
    /// Must name the same class that NewRowFromBuilder constructs, because the DataTable uses this
    /// type when it makes typed row arrays; the two overrides have to change together.
    /// </summary>
    protected override Type GetRowType() {
      return typeof(ReceiptHeader);
    }

    /// <summary>
    /// Returns the DataSourceKeyName associated with this DataTable.
    /// </summary>
    public override string DataSourceKeyName {
      get {
        // This is a constant, so the key does not depend on the instance or its state, and every
        // ReceiptHeader table reports the same key.
        return "default";
      }
    }

    /// <summary>
    /// Gets the DataColumn named Id.
    /// </summary>
    public DataColumn IdColumn  {
      get {
        // Fast path: once the column has been found, later reads return the cached reference
        // without searching the column collection. If the lookup below yields null, the field
        // stays null and the next read simply searches again.
        if (mIdColumn != null) return mIdColumn;
        // The name looked up is the DataTable-side name, meaning the second argument of the
        // matching tableColMappings.Add call, not the source column name. Every column property
        // passes true the same way.
        mIdColumn = GetColumn("Id", true);
        return mIdColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named LocationId.
    /// </summary>
    public DataColumn LocationIdColumn  {
      get {
        if (mLocationIdColumn != null) return mLocationIdColumn;
        // This uses the same cache-then-lookup pattern as IdColumn. Every column property in this
        // region differs only in its field and its name string, and that string must equal the
        // DataTable name in its mapping pair.
        mLocationIdColumn = GetColumn("LocationId", true);
        return mLocationIdColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named ReceiptNum.
    /// </summary>
    public DataColumn ReceiptNumColumn  {
      get {
        if (mReceiptNumColumn != null) return mReceiptNumColumn;
        mReceiptNumColumn = GetColumn("ReceiptNum", true);
        return mReceiptNumColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named ReceiptType.
    /// </summary>
    public DataColumn ReceiptTypeColumn  {
      get {
        if (mReceiptTypeColumn != null) return mReceiptTypeColumn;
        mReceiptTypeColumn = GetColumn("ReceiptType", true);
        return mReceiptTypeColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named ReceiptDateTime.
    /// </summary>
    public DataColumn ReceiptDateTimeColumn  {
      get {
        if (mReceiptDateTimeColumn != null) return mReceiptDateTimeColumn;
        mReceiptDateTimeColumn = GetColumn("ReceiptDateTime", true);
        return mReceiptDateTimeColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named Tax.
    /// </summary>
    public DataColumn TaxColumn  {
      get {
        if (mTaxColumn != null) return mTaxColumn;
        mTaxColumn = GetColumn("Tax", true);
        return mTaxColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named SubTotal.
    /// </summary>
    public DataColumn SubTotalColumn  {
      get {
        if (mSubTotalColumn != null) return mSubTotalColumn;
        mSubTotalColumn = GetColumn("SubTotal", true);
        return mSubTotalColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named Total.
    /// </summary>
    public DataColumn TotalColumn  {
      get {
        if (mTotalColumn != null) return mTotalColumn;
        mTotalColumn = GetColumn("Total", true);
        return mTotalColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named ModifyDate.
    /// </summary>
    public DataColumn ModifyDateColumn  {
      get {
        if (mModifyDateColumn != null) return mModifyDateColumn;
        mModifyDateColumn = GetColumn("ModifyDate", true);
        return mModifyDateColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named ChangeDue.
    /// </summary>
    public DataColumn ChangeDueColumn  {
      get {
        if (mChangeDueColumn != null) return mChangeDueColumn;
        mChangeDueColumn = GetColumn("ChangeDue", true);
        return mChangeDueColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named TenderAmount.
    /// </summary>
    public DataColumn TenderAmountColumn  {
      get {
        if (mTenderAmountColumn != null) return mTenderAmountColumn;
        mTenderAmountColumn = GetColumn("TenderAmount", true);
        return mTenderAmountColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named OrigRecId.
    /// </summary>
    public DataColumn OrigRecIdColumn  {
      get {
        if (mOrigRecIdColumn != null) return mOrigRecIdColumn;
        mOrigRecIdColumn = GetColumn("OrigRecId", true);
        return mOrigRecIdColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named DiscPerc.
    /// </summary>
    public DataColumn DiscPercColumn  {
      get {
        if (mDiscPercColumn != null) return mDiscPercColumn;
        mDiscPercColumn = GetColumn("DiscPerc", true);
        return mDiscPercColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named CustomerCode.
    /// </summary>
    public DataColumn CustomerCodeColumn  {
      get {
        if (mCustomerCodeColumn != null) return mCustomerCodeColumn;
        mCustomerCodeColumn = GetColumn("CustomerCode", true);
        return mCustomerCodeColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named CreateDate.
    /// </summary>
    public DataColumn CreateDateColumn  {
      get {
        if (mCreateDateColumn != null) return mCreateDateColumn;
        mCreateDateColumn = GetColumn("CreateDate", true);
        return mCreateDateColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named TotalSales.
    /// </summary>
    public DataColumn TotalSalesColumn  {
      get {
        if (mTotalSalesColumn != null) return mTotalSalesColumn;
        mTotalSalesColumn = GetColumn("TotalSales", true);
        return mTotalSalesColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named TotalARPayments.
    /// </summary>
    public DataColumn TotalARPaymentsColumn  {
      get {
        if (mTotalARPaymentsColumn != null) return mTotalARPaymentsColumn;
        mTotalARPaymentsColumn = GetColumn("TotalARPayments", true);
        return mTotalARPaymentsColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named CompanyCode.
    /// </summary>
    public DataColumn CompanyCodeColumn  {
      get {
        if (mCompanyCodeColumn != null) return mCompanyCodeColumn;
        mCompanyCodeColumn = GetColumn("CompanyCode", true);
        return mCompanyCodeColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named EstimateHeaderId.
    /// </summary>
    public DataColumn EstimateHeaderIdColumn  {
      get {
        if (mEstimateHeaderIdColumn != null) return mEstimateHeaderIdColumn;
        mEstimateHeaderIdColumn = GetColumn("EstimateHeaderId", true);
        return mEstimateHeaderIdColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named CreatedBy.
    /// </summary>
    public DataColumn CreatedByColumn  {
      get {
        if (mCreatedByColumn != null) return mCreatedByColumn;
        mCreatedByColumn = GetColumn("CreatedBy", true);
        return mCreatedByColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named OrigSoId.
    /// </summary>
    public DataColumn OrigSoIdColumn  {
      get {
        if (mOrigSoIdColumn != null) return mOrigSoIdColumn;
        mOrigSoIdColumn = GetColumn("OrigSoId", true);
        return mOrigSoIdColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named ReceiptDiscAmt.
    /// </summary>
    public DataColumn ReceiptDiscAmtColumn  {
      get {
        if (mReceiptDiscAmtColumn != null) return mReceiptDiscAmtColumn;
        mReceiptDiscAmtColumn = GetColumn("ReceiptDiscAmt", true);
        return mReceiptDiscAmtColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named SaleCouponId.
    /// </summary>
    public DataColumn SaleCouponIdColumn  {
      get {
        if (mSaleCouponIdColumn != null) return mSaleCouponIdColumn;
        mSaleCouponIdColumn = GetColumn("SaleCouponId", true);
        return mSaleCouponIdColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named RestockingFee.
    /// </summary>
    public DataColumn RestockingFeeColumn  {
      get {
        if (mRestockingFeeColumn != null) return mRestockingFeeColumn;
        mRestockingFeeColumn = GetColumn("RestockingFee", true);
        return mRestockingFeeColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named HasBeenHeld.
    /// </summary>
    public DataColumn HasBeenHeldColumn  {
      get {
        if (mHasBeenHeldColumn != null) return mHasBeenHeldColumn;
        mHasBeenHeldColumn = GetColumn("HasBeenHeld", true);
        return mHasBeenHeldColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named Notes1.
    /// </summary>
    public DataColumn Notes1Column  {
      get {
        if (mNotes1Column != null) return mNotes1Column;
        mNotes1Column = GetColumn("Notes1", true);
        return mNotes1Column;
      }
    }

    /// <summary>
    /// Gets the DataColumn named Notes2.
    /// </summary>
    public DataColumn Notes2Column  {
      get {
        if (mNotes2Column != null) return mNotes2Column;
        mNotes2Column = GetColumn("Notes2", true);
        return mNotes2Column;
      }
    }

    /// <summary>
    /// Gets the DataColumn named Notes3.
    /// </summary>
    public DataColumn Notes3Column  {
      get {
        if (mNotes3Column != null) return mNotes3Column;
        mNotes3Column = GetColumn("Notes3", true);
        return mNotes3Column;
      }
    }

    /// <summary>
    /// Gets the DataColumn named Notes4.
    /// </summary>
    public DataColumn Notes4Column  {
      get {
        if (mNotes4Column != null) return mNotes4Column;
        mNotes4Column = GetColumn("Notes4", true);
        return mNotes4Column;
      }
    }

    /// <summary>
    /// Gets the DataColumn named NotesLong.
    /// </summary>
    public DataColumn NotesLongColumn  {
      get {
        if (mNotesLongColumn != null) return mNotesLongColumn;
        mNotesLongColumn = GetColumn("NotesLong", true);
        return mNotesLongColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named VoidBy.
    /// </summary>
    public DataColumn VoidByColumn  {
      get {
        if (mVoidByColumn != null) return mVoidByColumn;
        mVoidByColumn = GetColumn("VoidBy", true);
        return mVoidByColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named VoidTime.
    /// </summary>
    public DataColumn VoidTimeColumn  {
      get {
        if (mVoidTimeColumn != null) return mVoidTimeColumn;
        mVoidTimeColumn = GetColumn("VoidTime", true);
        return mVoidTimeColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named VoidReason.
    /// </summary>
    public DataColumn VoidReasonColumn  {
      get {
        if (mVoidReasonColumn != null) return mVoidReasonColumn;
        mVoidReasonColumn = GetColumn("VoidReason", true);
        return mVoidReasonColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named DiscReason.
    /// </summary>
    public DataColumn DiscReasonColumn  {
      get {
        if (mDiscReasonColumn != null) return mDiscReasonColumn;
        mDiscReasonColumn = GetColumn("DiscReason", true);
        return mDiscReasonColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named Archived.
    /// </summary>
    public DataColumn ArchivedColumn  {
      get {
        if (mArchivedColumn != null) return mArchivedColumn;
        mArchivedColumn = GetColumn("Archived", true);
        return mArchivedColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named ReferalTypeId.
    /// </summary>
    public DataColumn ReferalTypeIdColumn  {
      get {
        if (mReferalTypeIdColumn != null) return mReferalTypeIdColumn;
        mReferalTypeIdColumn = GetColumn("ReferalTypeId", true);
        return mReferalTypeIdColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named ReferalName.
    /// </summary>
    public DataColumn ReferalNameColumn  {
      get {
        if (mReferalNameColumn != null) return mReferalNameColumn;
        mReferalNameColumn = GetColumn("ReferalName", true);
        return mReferalNameColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named IsTaxInclusive.
    /// </summary>
    public DataColumn IsTaxInclusiveColumn  {
      get {
        // This looks up the DataTable spelling with a capital I, which is what the isTaxInclusive
        // mapping pair produces. The lowercase spelling belongs only to the source column.
        if (mIsTaxInclusiveColumn != null) return mIsTaxInclusiveColumn;
        mIsTaxInclusiveColumn = GetColumn("IsTaxInclusive", true);
        return mIsTaxInclusiveColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named LoyaltyId.
    /// </summary>
    public DataColumn LoyaltyIdColumn  {
      get {
        if (mLoyaltyIdColumn != null) return mLoyaltyIdColumn;
        mLoyaltyIdColumn = GetColumn("LoyaltyId", true);
        return mLoyaltyIdColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named LoyaltyPointsEarned.
    /// </summary>
    public DataColumn LoyaltyPointsEarnedColumn  {
      get {
        if (mLoyaltyPointsEarnedColumn != null) return mLoyaltyPointsEarnedColumn;
        mLoyaltyPointsEarnedColumn = GetColumn("LoyaltyPointsEarned", true);
        return mLoyaltyPointsEarnedColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named TaxGroupId.
    /// </summary>
    public DataColumn TaxGroupIdColumn  {
      get {
        if (mTaxGroupIdColumn != null) return mTaxGroupIdColumn;
        mTaxGroupIdColumn = GetColumn("TaxGroupId", true);
        return mTaxGroupIdColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named TotalRecQty.
    /// </summary>
    public DataColumn TotalRecQtyColumn  {
      get {
        if (mTotalRecQtyColumn != null) return mTotalRecQtyColumn;
        mTotalRecQtyColumn = GetColumn("TotalRecQty", true);
        return mTotalRecQtyColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named ModifyDateSvr.
    /// </summary>
    public DataColumn ModifyDateSvrColumn  {
      get {
        if (mModifyDateSvrColumn != null) return mModifyDateSvrColumn;
        mModifyDateSvrColumn = GetColumn("ModifyDateSvr", true);
        return mModifyDateSvrColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named ShippingCharge.
    /// </summary>
    public DataColumn ShippingChargeColumn  {
      get {
        if (mShippingChargeColumn != null) return mShippingChargeColumn;
        mShippingChargeColumn = GetColumn("ShippingCharge", true);
        return mShippingChargeColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named TaxRateItems.
    /// </summary>
    public DataColumn TaxRateItemsColumn  {
      get {
        if (mTaxRateItemsColumn != null) return mTaxRateItemsColumn;
        mTaxRateItemsColumn = GetColumn("TaxRateItems", true);
        return mTaxRateItemsColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named OfflineReceiptNumber.
    /// </summary>
    public DataColumn OfflineReceiptNumberColumn  {
      get {
        if (mOfflineReceiptNumberColumn != null) return mOfflineReceiptNumberColumn;
        mOfflineReceiptNumberColumn = GetColumn("OfflineReceiptNumber", true);
        return mOfflineReceiptNumberColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named DigitalSignature.
    /// </summary>
    public DataColumn DigitalSignatureColumn  {
      get {
        if (mDigitalSignatureColumn != null) return mDigitalSignatureColumn;
        mDigitalSignatureColumn = GetColumn("DigitalSignature", true);
        return mDigitalSignatureColumn;
      }
    }

    /// <summary>
    /// Gets the DataColumn named NewReceiptNum.
    /// </summary>
    public DataColumn NewReceiptNumColumn  {
      get {
        if (mNewReceiptNumColumn != null) return mNewReceiptNumColumn;
        // Last column property. A new column needs its own field, property, quoted source name,
        // mapping pair and caption line, all kept in the same shared order.
        mNewReceiptNumColumn = GetColumn("NewReceiptNum", true);
        return mNewReceiptNumColumn;
      }
    }
    #endregion Properties

    #region PersistenceMapping
    /// <summary>
    /// Create TableMappingInfo for this table.
    /// </summary>
    protected override TableMappingInfo CreateTableMappingInfo() {
      // The mapping info is bound to this table instance. The settings below name the source
      // owner, the source table and the source columns it describes.
      var info = new RdbTableMappingInfo(this);
      // Together with the next line, this fixes the source as the ReceiptHeader table under the
      // dbo owner; owner and table are set as two separate values rather than one qualified
      // string.
      info.SourceOwnerName = "dbo";
      info.SourceTableName = "ReceiptHeader";
      info.ConcurrencyColumnName = "";
      // This list holds all 48 source column names, each in double quotes and separated by commas,
      // in the same order as the mapping pairs below. It must use source spellings, so it contains
      // isTaxInclusive with a lowercase i rather than the DataTable name.
      info.SourceColumnNames = "\"Id\", \"LocationId\", \"ReceiptNum\", \"ReceiptType\", \"ReceiptDateTime\", \"Tax\", \"SubTotal\", \"Total\", \"ModifyDate\", \"ChangeDue\", \"TenderAmount\", \"OrigRecId\", \"DiscPerc\", \"CustomerCode\", \"CreateDate\", \"TotalSales\", \"TotalARPayments\", \"CompanyCode\", \"EstimateHeaderId\", \"CreatedBy\", \"OrigSoId\", \"ReceiptDiscAmt\", \"SaleCouponId\", \"RestockingFee\", \"HasBeenHeld\", \"Notes1\", \"Notes2\", \"Notes3\", \"Notes4\", \"NotesLong\", \"VoidBy\", \"VoidTime\", \"VoidReason\", \"DiscReason\", \"Archived\", \"ReferalTypeId\", \"ReferalName\", \"isTaxInclusive\", \"LoyaltyId\", \"LoyaltyPointsEarned\", \"TaxGroupId\", \"TotalRecQty\", \"ModifyDateSvr\", \"ShippingCharge\", \"TaxRateItems\", \"OfflineReceiptNumber\", \"DigitalSignature\", \"NewReceiptNum\" ";
      // The pairs below are written into the column mapping collection of the info's own
      // TableMapping, so they travel with the object this method returns.
      DataColumnMappingCollection tableColMappings = info.TableMapping.ColumnMappings;
      // Clearing first means the collection ends up holding exactly the 48 pairs added below, with
      // no entry left from whatever the new info object started with.
      tableColMappings.Clear();
      // Each Add takes the source column name first and the DataTable column name second. Here
      // both are Id, so the value passes through under the same name.
      tableColMappings.Add("Id", "Id");
      tableColMappings.Add("LocationId", "LocationId");
      tableColMappings.Add("ReceiptNum", "ReceiptNum");
      tableColMappings.Add("ReceiptType", "ReceiptType");
      tableColMappings.Add("ReceiptDateTime", "ReceiptDateTime");
      tableColMappings.Add("Tax", "Tax");
      tableColMappings.Add("SubTotal", "SubTotal");
      tableColMappings.Add("Total", "Total");
      tableColMappings.Add("ModifyDate", "ModifyDate");
      tableColMappings.Add("ChangeDue", "ChangeDue");
      tableColMappings.Add("TenderAmount", "TenderAmount");
      tableColMappings.Add("OrigRecId", "OrigRecId");
      tableColMappings.Add("DiscPerc", "DiscPerc");
      tableColMappings.Add("CustomerCode", "CustomerCode");
      tableColMappings.Add("CreateDate", "CreateDate");
      tableColMappings.Add("TotalSales", "TotalSales");
      tableColMappings.Add("TotalARPayments", "TotalARPayments");
      tableColMappings.Add("CompanyCode", "CompanyCode");
      tableColMappings.Add("EstimateHeaderId", "EstimateHeaderId");
      tableColMappings.Add("CreatedBy", "CreatedBy");
      tableColMappings.Add("OrigSoId", "OrigSoId");
      tableColMappings.Add("ReceiptDiscAmt", "ReceiptDiscAmt");
      tableColMappings.Add("SaleCouponId", "SaleCouponId");
      tableColMappings.Add("RestockingFee", "RestockingFee");
      tableColMappings.Add("HasBeenHeld", "HasBeenHeld");
      tableColMappings.Add("Notes1", "Notes1");
      tableColMappings.Add("Notes2", "Notes2");
      tableColMappings.Add("Notes3", "Notes3");
      tableColMappings.Add("Notes4", "Notes4");
      tableColMappings.Add("NotesLong", "NotesLong");
      tableColMappings.Add("VoidBy", "VoidBy");
      tableColMappings.Add("VoidTime", "VoidTime");
      tableColMappings.Add("VoidReason", "VoidReason");
      tableColMappings.Add("DiscReason", "DiscReason");
      tableColMappings.Add("Archived", "Archived");
      tableColMappings.Add("ReferalTypeId", "ReferalTypeId");
      tableColMappings.Add("ReferalName", "ReferalName");
      // This is the only pair whose two names differ. Source column isTaxInclusive maps to
      // DataTable column IsTaxInclusive, which is the name IsTaxInclusiveColumn looks up; changing
      // either side alone would break that link.
      tableColMappings.Add("isTaxInclusive", "IsTaxInclusive");
      tableColMappings.Add("LoyaltyId", "LoyaltyId");
      tableColMappings.Add("LoyaltyPointsEarned", "LoyaltyPointsEarned");
      tableColMappings.Add("TaxGroupId", "TaxGroupId");
      tableColMappings.Add("TotalRecQty", "TotalRecQty");
      tableColMappings.Add("ModifyDateSvr", "ModifyDateSvr");
      tableColMappings.Add("ShippingCharge", "ShippingCharge");
      tableColMappings.Add("TaxRateItems", "TaxRateItems");
      tableColMappings.Add("OfflineReceiptNumber", "OfflineReceiptNumber");
      tableColMappings.Add("DigitalSignature", "DigitalSignature");
      tableColMappings.Add("NewReceiptNum", "NewReceiptNum");
      // Each call builds and returns a new info object, and this method stores no reference to it.
      return info;
    }

    /// <summary>
    /// Update TableMappingInfo for this table.
    /// </summary>
    protected override void UpdateTableMappingInfo() {
      // This only defers to the base class, so after creation the info from CreateTableMappingInfo
      // is updated exactly as the base does it for any table.
      base.UpdateTableMappingInfo();
    }
    #endregion PersistenceMapping

    #region Methods

    /// <summary>
    /// Initializes the caption property on all column properties.
    /// </summary>
    public override void InitColumnProperties() {
      // The base initialisation runs before the captions are set, so any caption it gives these
      // columns is overwritten by the lines below.
      base.InitColumnProperties();
      // Reading each column property here also fills its cache slot, so after this method all 48
      // lookups are done. It needs all 48 columns present, because a property that yields null
      // would make its caption assignment throw.
      IdColumn.Caption = "Id";
      LocationIdColumn.Caption = "LocationId";
      ReceiptNumColumn.Caption = "ReceiptNum";
      ReceiptTypeColumn.Caption = "ReceiptType";
      ReceiptDateTimeColumn.Caption = "ReceiptDateTime";
      TaxColumn.Caption = "Tax";
      SubTotalColumn.Caption = "SubTotal";
      TotalColumn.Caption = "Total";
      ModifyDateColumn.Caption = "ModifyDate";
      ChangeDueColumn.Caption = "ChangeDue";
      TenderAmountColumn.Caption = "TenderAmount";
      OrigRecIdColumn.Caption = "OrigRecId";
      DiscPercColumn.Caption = "DiscPerc";
      CustomerCodeColumn.Caption = "CustomerCode";
      CreateDateColumn.Caption = "CreateDate";
      TotalSalesColumn.Caption = "TotalSales";
      TotalARPaymentsColumn.Caption = "TotalARPayments";
      CompanyCodeColumn.Caption = "CompanyCode";
      EstimateHeaderIdColumn.Caption = "EstimateHeaderId";
      CreatedByColumn.Caption = "CreatedBy";
      OrigSoIdColumn.Caption = "OrigSoId";
      ReceiptDiscAmtColumn.Caption = "ReceiptDiscAmt";
      SaleCouponIdColumn.Caption = "SaleCouponId";
      RestockingFeeColumn.Caption = "RestockingFee";
      HasBeenHeldColumn.Caption = "HasBeenHeld";
      Notes1Column.Caption = "Notes1";
      Notes2Column.Caption = "Notes2";
      Notes3Column.Caption = "Notes3";
      Notes4Column.Caption = "Notes4";
      NotesLongColumn.Caption = "NotesLong";
      VoidByColumn.Caption = "VoidBy";
      VoidTimeColumn.Caption = "VoidTime";
      VoidReasonColumn.Caption = "VoidReason";
      DiscReasonColumn.Caption = "DiscReason";
      ArchivedColumn.Caption = "Archived";
      ReferalTypeIdColumn.Caption = "ReferalTypeId";
      ReferalNameColumn.Caption = "ReferalName";
      // The caption keeps the source spelling with a lowercase i, even though the column is named
      // IsTaxInclusive, so anything showing Caption displays the source name for this column.
      IsTaxInclusiveColumn.Caption = "isTaxInclusive";
      LoyaltyIdColumn.Caption = "LoyaltyId";
      LoyaltyPointsEarnedColumn.Caption = "LoyaltyPointsEarned";
      TaxGroupIdColumn.Caption = "TaxGroupId";
      TotalRecQtyColumn.Caption = "TotalRecQty";
      ModifyDateSvrColumn.Caption = "ModifyDateSvr";
      ShippingChargeColumn.Caption = "ShippingCharge";
      TaxRateItemsColumn.Caption = "TaxRateItems";
      OfflineReceiptNumberColumn.Caption = "OfflineReceiptNumber";
      DigitalSignatureColumn.Caption = "DigitalSignature";
      // The captions are the bare column names, so any view that shows Caption shows the same text
      // as the names. This last line closes the same 48-column order used by the fields, the
      // quoted list and the mapping pairs.
      NewReceiptNumColumn.Caption = "NewReceiptNum";
    }
    #endregion Methods
  }
}
