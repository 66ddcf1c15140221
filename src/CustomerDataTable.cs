/*
 * Describes the Customer database table to the persistence layer: it creates Customer rows,
 * exposes each column as a cached DataColumn property, and builds the mapping from the table's
 * columns to the dbo.Customer source. Rows are made through NewRowFromBuilder, which the DataTable
 * machinery calls whenever a row is created, so code that adds rows gets Customer objects. Each
 * column property looks its column up by name on first use and keeps it in a private field, so
 * later reads skip the lookup. CreateTableMappingInfo is an override that returns a fresh mapping
 * object with one name-for-name pair per column property.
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
  /// Marked serializable so table instances can go through runtime serialization. Together with the
  /// protected constructor below, this lets a serialized table be rebuilt as a CustomerDataTable
  /// rather than as its base type.
  /// </summary>
  [Serializable, BindingBrowsable(false)]
  public class CustomerDataTable : EntityTable, IRdbTable
  {
    /// <summary>
    /// Parameterless constructor that adds nothing to the base constructor. Columns are not
    /// resolved here but on first access through the properties below.
    /// </summary>
    public CustomerDataTable() { }
    /// <summary>
    /// Deserialization constructor, which the runtime invokes when rebuilding a table from a
    /// SerializationInfo. It passes both arguments straight to the base, which restores the table's
    /// contents. The cached column fields below are not part of that data, so after deserialization
    /// they start null and are looked up again on first read. Removing this constructor would stop
    /// this type from deserializing, since a serializable DataTable subclass needs this signature.
    /// </summary>
    protected CustomerDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// DataTable calls this whenever a new row is built, for example by NewRow or while loading
    /// data, so every row this table holds is a Customer constructed from the supplied builder. It
    /// must stay consistent with GetRowType.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new Customer(pRowBuilder); }
    /// <summary>
    /// Reports Customer as the row type. This has to name the same class that NewRowFromBuilder
    /// creates, because DataTable uses it where it needs the row type without building a row, such
    /// as when creating typed row arrays.
    /// </summary>
    protected override Type GetRowType() { return typeof(Customer); }
    /// <summary>
    /// Returns the same fixed key string for every instance; the value does not depend on any
    /// column, row or state of the table.
    /// </summary>
    public override string DataSourceKeyName { get { return "default"; } }

    /// <summary>
    /// Backing fields such as this one start null and hold the column once its property has looked
    /// it up. Each field belongs to exactly one property, and nothing else in this class writes to
    /// it.
    /// </summary>
    private DataColumn mCustomerCodeColumn;
    /// <summary>
    /// Lazy lookup: the first read calls GetColumn with the column's name and true, then stores the
    /// result; later reads return the stored field. Because ?? tests only for null, a lookup that
    /// returned null is not cached and is repeated on the next read. Every property below follows
    /// this same pattern, and each name string also appears in CreateTableMappingInfo, so renaming
    /// a column means changing both places together.
    /// </summary>
    public DataColumn CustomerCodeColumn { get { return mCustomerCodeColumn ?? (mCustomerCodeColumn = GetColumn("CustomerCode", true)); } }
    private DataColumn mEmailColumn;
    public DataColumn EmailColumn { get { return mEmailColumn ?? (mEmailColumn = GetColumn("Email", true)); } }
    private DataColumn mPhoneColumn;
    public DataColumn PhoneColumn { get { return mPhoneColumn ?? (mPhoneColumn = GetColumn("Phone", true)); } }
    private DataColumn mMobileColumn;
    public DataColumn MobileColumn { get { return mMobileColumn ?? (mMobileColumn = GetColumn("Mobile", true)); } }
    private DataColumn mIsTaxExemptColumn;
    public DataColumn IsTaxExemptColumn { get { return mIsTaxExemptColumn ?? (mIsTaxExemptColumn = GetColumn("IsTaxExempt", true)); } }
    private DataColumn mAccountNumberColumn;
    public DataColumn AccountNumberColumn { get { return mAccountNumberColumn ?? (mAccountNumberColumn = GetColumn("AccountNumber", true)); } }
    private DataColumn mAddressIdColumn;
    public DataColumn AddressIdColumn { get { return mAddressIdColumn ?? (mAddressIdColumn = GetColumn("AddressId", true)); } }
    private DataColumn mAllowOnAccountColumn;
    public DataColumn AllowOnAccountColumn { get { return mAllowOnAccountColumn ?? (mAllowOnAccountColumn = GetColumn("AllowOnAccount", true)); } }
    private DataColumn mBillingTermsColumn;
    public DataColumn BillingTermsColumn { get { return mBillingTermsColumn ?? (mBillingTermsColumn = GetColumn("BillingTerms", true)); } }
    private DataColumn mChildrenColumn;
    public DataColumn ChildrenColumn { get { return mChildrenColumn ?? (mChildrenColumn = GetColumn("Children", true)); } }
    private DataColumn mCompanyColumn;
    public DataColumn CompanyColumn { get { return mCompanyColumn ?? (mCompanyColumn = GetColumn("Company", true)); } }
    private DataColumn mCompanyCodeColumn;
    public DataColumn CompanyCodeColumn { get { return mCompanyCodeColumn ?? (mCompanyCodeColumn = GetColumn("CompanyCode", true)); } }
    private DataColumn mCreatedByColumn;
    public DataColumn CreatedByColumn { get { return mCreatedByColumn ?? (mCreatedByColumn = GetColumn("CreatedBy", true)); } }
    private DataColumn mCustomerDiscPercColumn;
    public DataColumn CustomerDiscPercColumn { get { return mCustomerDiscPercColumn ?? (mCustomerDiscPercColumn = GetColumn("CustomerDiscPerc", true)); } }
    private DataColumn mCustomerIdColumn;
    /// <summary>
    /// CustomerId is resolved exactly like every other column; nothing in this class marks it, or
    /// any other column, as a key.
    /// </summary>
    public DataColumn CustomerIdColumn { get { return mCustomerIdColumn ?? (mCustomerIdColumn = GetColumn("CustomerId", true)); } }
    private DataColumn mCustPriceLevelColumn;
    public DataColumn CustPriceLevelColumn { get { return mCustPriceLevelColumn ?? (mCustPriceLevelColumn = GetColumn("CustPriceLevel", true)); } }
    private DataColumn mDisableCashColumn;
    public DataColumn DisableCashColumn { get { return mDisableCashColumn ?? (mDisableCashColumn = GetColumn("DisableCash", true)); } }
    private DataColumn mDisableCheckColumn;
    public DataColumn DisableCheckColumn { get { return mDisableCheckColumn ?? (mDisableCheckColumn = GetColumn("DisableCheck", true)); } }
    private DataColumn mDisableCreditCardColumn;
    public DataColumn DisableCreditCardColumn { get { return mDisableCreditCardColumn ?? (mDisableCreditCardColumn = GetColumn("DisableCreditCard", true)); } }
    private DataColumn mDisableGiftCardColumn;
    public DataColumn DisableGiftCardColumn { get { return mDisableGiftCardColumn ?? (mDisableGiftCardColumn = GetColumn("DisableGiftCard", true)); } }
    private DataColumn mExtIdColumn;
    public DataColumn ExtIdColumn { get { return mExtIdColumn ?? (mExtIdColumn = GetColumn("ExtId", true)); } }
    private DataColumn mFaxColumn;
    public DataColumn FaxColumn { get { return mFaxColumn ?? (mFaxColumn = GetColumn("Fax", true)); } }
    private DataColumn mFirstNameColumn;
    public DataColumn FirstNameColumn { get { return mFirstNameColumn ?? (mFirstNameColumn = GetColumn("FirstName", true)); } }
    private DataColumn mGlobalDiscPercColumn;
    public DataColumn GlobalDiscPercColumn { get { return mGlobalDiscPercColumn ?? (mGlobalDiscPercColumn = GetColumn("GlobalDiscPerc", true)); } }
    private DataColumn mInactiveColumn;
    public DataColumn InactiveColumn { get { return mInactiveColumn ?? (mInactiveColumn = GetColumn("Inactive", true)); } }
    private DataColumn mIsCatgDiscColumn;
    public DataColumn IsCatgDiscColumn { get { return mIsCatgDiscColumn ?? (mIsCatgDiscColumn = GetColumn("IsCatgDisc", true)); } }
    private DataColumn mIsGlobalDiscColumn;
    public DataColumn IsGlobalDiscColumn { get { return mIsGlobalDiscColumn ?? (mIsGlobalDiscColumn = GetColumn("IsGlobalDisc", true)); } }
    private DataColumn mIsWebCustomerColumn;
    public DataColumn IsWebCustomerColumn { get { return mIsWebCustomerColumn ?? (mIsWebCustomerColumn = GetColumn("IsWebCustomer", true)); } }
    private DataColumn mLastARPaymentColumn;
    public DataColumn LastARPaymentColumn { get { return mLastARPaymentColumn ?? (mLastARPaymentColumn = GetColumn("LastARPayment", true)); } }
    private DataColumn mLastNameColumn;
    public DataColumn LastNameColumn { get { return mLastNameColumn ?? (mLastNameColumn = GetColumn("LastName", true)); } }
    private DataColumn mLastSaleDateColumn;
    public DataColumn LastSaleDateColumn { get { return mLastSaleDateColumn ?? (mLastSaleDateColumn = GetColumn("LastSaleDate", true)); } }
    private DataColumn mLoyaltyidColumn;
    public DataColumn LoyaltyidColumn { get { return mLoyaltyidColumn ?? (mLoyaltyidColumn = GetColumn("Loyaltyid", true)); } }
    private DataColumn mModifiedByColumn;
    public DataColumn ModifiedByColumn { get { return mModifiedByColumn ?? (mModifiedByColumn = GetColumn("ModifiedBy", true)); } }
    private DataColumn mNotesColumn;
    public DataColumn NotesColumn { get { return mNotesColumn ?? (mNotesColumn = GetColumn("Notes", true)); } }
    private DataColumn mOccupationColumn;
    public DataColumn OccupationColumn { get { return mOccupationColumn ?? (mOccupationColumn = GetColumn("Occupation", true)); } }
    private DataColumn mOnAccountBalanceColumn;
    public DataColumn OnAccountBalanceColumn { get { return mOnAccountBalanceColumn ?? (mOnAccountBalanceColumn = GetColumn("OnAccountBalance", true)); } }
    private DataColumn mOnAccountLimitColumn;
    public DataColumn OnAccountLimitColumn { get { return mOnAccountLimitColumn ?? (mOnAccountLimitColumn = GetColumn("OnAccountLimit", true)); } }
    private DataColumn mReferalNameColumn;
    public DataColumn ReferalNameColumn { get { return mReferalNameColumn ?? (mReferalNameColumn = GetColumn("ReferalName", true)); } }
    private DataColumn mReferalTypeIdColumn;
    public DataColumn ReferalTypeIdColumn { get { return mReferalTypeIdColumn ?? (mReferalTypeIdColumn = GetColumn("ReferalTypeId", true)); } }
    private DataColumn mResellerIdColumn;
    public DataColumn ResellerIdColumn { get { return mResellerIdColumn ?? (mResellerIdColumn = GetColumn("ResellerId", true)); } }
    private DataColumn mSpouseColumn;
    public DataColumn SpouseColumn { get { return mSpouseColumn ?? (mSpouseColumn = GetColumn("Spouse", true)); } }
    private DataColumn mStoreCreditColumn;
    public DataColumn StoreCreditColumn { get { return mStoreCreditColumn ?? (mStoreCreditColumn = GetColumn("StoreCredit", true)); } }
    private DataColumn mTaxGroupIdColumn;
    public DataColumn TaxGroupIdColumn { get { return mTaxGroupIdColumn ?? (mTaxGroupIdColumn = GetColumn("TaxGroupId", true)); } }
    private DataColumn mTaxOverrideReceiptColumn;
    public DataColumn TaxOverrideReceiptColumn { get { return mTaxOverrideReceiptColumn ?? (mTaxOverrideReceiptColumn = GetColumn("TaxOverrideReceipt", true)); } }
    private DataColumn mTotalItemsReturnedColumn;
    public DataColumn TotalItemsReturnedColumn { get { return mTotalItemsReturnedColumn ?? (mTotalItemsReturnedColumn = GetColumn("TotalItemsReturned", true)); } }
    private DataColumn mTotalItemsSoldColumn;
    public DataColumn TotalItemsSoldColumn { get { return mTotalItemsSoldColumn ?? (mTotalItemsSoldColumn = GetColumn("TotalItemsSold", true)); } }
    private DataColumn mTotalReceiptsColumn;
    public DataColumn TotalReceiptsColumn { get { return mTotalReceiptsColumn ?? (mTotalReceiptsColumn = GetColumn("TotalReceipts", true)); } }
    private DataColumn mTotalReceiptsCountColumn;
    public DataColumn TotalReceiptsCountColumn { get { return mTotalReceiptsCountColumn ?? (mTotalReceiptsCountColumn = GetColumn("TotalReceiptsCount", true)); } }
    private DataColumn mTotalReturnsColumn;
    public DataColumn TotalReturnsColumn { get { return mTotalReturnsColumn ?? (mTotalReturnsColumn = GetColumn("TotalReturns", true)); } }
    private DataColumn mTotalReturnsCountColumn;
    public DataColumn TotalReturnsCountColumn { get { return mTotalReturnsCountColumn ?? (mTotalReturnsCountColumn = GetColumn("TotalReturnsCount", true)); } }
    private DataColumn mTotalSalesColumn;
    public DataColumn TotalSalesColumn { get { return mTotalSalesColumn ?? (mTotalSalesColumn = GetColumn("TotalSales", true)); } }
    private DataColumn mTotalSalesCountColumn;
    public DataColumn TotalSalesCountColumn { get { return mTotalSalesCountColumn ?? (mTotalSalesCountColumn = GetColumn("TotalSalesCount", true)); } }
    private DataColumn mTrackDate1Column;
    public DataColumn TrackDate1Column { get { return mTrackDate1Column ?? (mTrackDate1Column = GetColumn("TrackDate1", true)); } }
    private DataColumn mTrackDate2Column;
    public DataColumn TrackDate2Column { get { return mTrackDate2Column ?? (mTrackDate2Column = GetColumn("TrackDate2", true)); } }
    private DataColumn mTrackDate3Column;
    public DataColumn TrackDate3Column { get { return mTrackDate3Column ?? (mTrackDate3Column = GetColumn("TrackDate3", true)); } }
    private DataColumn mTrackDate4Column;
    public DataColumn TrackDate4Column { get { return mTrackDate4Column ?? (mTrackDate4Column = GetColumn("TrackDate4", true)); } }
    private DataColumn mTrackDate5Column;
    public DataColumn TrackDate5Column { get { return mTrackDate5Column ?? (mTrackDate5Column = GetColumn("TrackDate5", true)); } }
    private DataColumn mUdf1Column;
    /// <summary>
    /// The eight Udf columns, like the five TrackDate columns, are numbered siblings, each with its
    /// own field and its own lookup string. Adding another one means a new field, a new property
    /// and a new Add call in the mapping, all using the same name.
    /// </summary>
    public DataColumn Udf1Column { get { return mUdf1Column ?? (mUdf1Column = GetColumn("Udf1", true)); } }
    private DataColumn mUdf2Column;
    public DataColumn Udf2Column { get { return mUdf2Column ?? (mUdf2Column = GetColumn("Udf2", true)); } }
    private DataColumn mUdf3Column;
    public DataColumn Udf3Column { get { return mUdf3Column ?? (mUdf3Column = GetColumn("Udf3", true)); } }
    private DataColumn mUdf4Column;
    public DataColumn Udf4Column { get { return mUdf4Column ?? (mUdf4Column = GetColumn("Udf4", true)); } }
    private DataColumn mUdf5Column;
    public DataColumn Udf5Column { get { return mUdf5Column ?? (mUdf5Column = GetColumn("Udf5", true)); } }
    private DataColumn mUdf6Column;
    public DataColumn Udf6Column { get { return mUdf6Column ?? (mUdf6Column = GetColumn("Udf6", true)); } }
    private DataColumn mUdf7Column;
    public DataColumn Udf7Column { get { return mUdf7Column ?? (mUdf7Column = GetColumn("Udf7", true)); } }
    private DataColumn mUdf8Column;
    public DataColumn Udf8Column { get { return mUdf8Column ?? (mUdf8Column = GetColumn("Udf8", true)); } }
    private DataColumn mUsePriceLevelColumn;
    public DataColumn UsePriceLevelColumn { get { return mUsePriceLevelColumn ?? (mUsePriceLevelColumn = GetColumn("UsePriceLevel", true)); } }
    private DataColumn mWebGUIDColumn;
    public DataColumn WebGUIDColumn { get { return mWebGUIDColumn ?? (mWebGUIDColumn = GetColumn("WebGUID", true)); } }
    private DataColumn mWebIdColumn;
    public DataColumn WebIdColumn { get { return mWebIdColumn ?? (mWebIdColumn = GetColumn("WebId", true)); } }
    private DataColumn mInvGroupIdCreateColumn;
    public DataColumn InvGroupIdCreateColumn { get { return mInvGroupIdCreateColumn ?? (mInvGroupIdCreateColumn = GetColumn("InvGroupIdCreate", true)); } }
    private DataColumn mInvGroupIdLastColumn;
    public DataColumn InvGroupIdLastColumn { get { return mInvGroupIdLastColumn ?? (mInvGroupIdLastColumn = GetColumn("InvGroupIdLast", true)); } }
    private DataColumn mParentCustCodeColumn;
    /// <summary>
    /// This is the last column property, and it matches the last Add in CreateTableMappingInfo. The
    /// properties and the mapping list keep the same order, so comparing them side by side shows
    /// quickly when an entry is missing from one of them.
    /// </summary>
    public DataColumn ParentCustCodeColumn { get { return mParentCustCodeColumn ?? (mParentCustCodeColumn = GetColumn("ParentCustCode", true)); } }

    /// <summary>
    /// Builds the relational mapping for this table and returns a new object on every call rather
    /// than a cached one. It sets the source owner and table first, then replaces the column
    /// mapping list with an explicit one.
    /// </summary>
    protected override TableMappingInfo CreateTableMappingInfo()
    {
      // Constructed for this table instance; every setting below is applied to this one object
      // before it is returned.
      var mapping = new RdbTableMappingInfo(this);
      // Owner and table name together identify the source as dbo.Customer. Both are fixed strings,
      // so every instance of this class reads the same source table.
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "Customer";
      mapping.ConcurrencyColumnName = "";
      // The column list is the single string "*" rather than the names mapped below. The explicit
      // column mappings further down are what tie each source column to a table column.
      mapping.SourceColumnNames = "*";
      // Works on the mapping's own column mapping collection in place; the local variable only
      // shortens the calls that follow.
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Clearing first guarantees the collection holds exactly the pairs added below, whatever it
      // contained after construction. Without it, any existing entries would remain alongside the
      // explicit ones.
      columnMappings.Clear();
      // Each Add passes the same name twice, mapping a source column to a table column with an
      // identical name. For example, CustomerCode in dbo.Customer fills the CustomerCode column
      // that CustomerCodeColumn returns. Adding a column here without a matching property, or a
      // property without an Add, leaves the two lists out of step.
      columnMappings.Add("CustomerCode", "CustomerCode");
      columnMappings.Add("Email", "Email");
      columnMappings.Add("Phone", "Phone");
      columnMappings.Add("Mobile", "Mobile");
      columnMappings.Add("IsTaxExempt", "IsTaxExempt");
      columnMappings.Add("AccountNumber", "AccountNumber");
      columnMappings.Add("AddressId", "AddressId");
      columnMappings.Add("AllowOnAccount", "AllowOnAccount");
      columnMappings.Add("BillingTerms", "BillingTerms");
      columnMappings.Add("Children", "Children");
      columnMappings.Add("Company", "Company");
      columnMappings.Add("CompanyCode", "CompanyCode");
      columnMappings.Add("CreatedBy", "CreatedBy");
      columnMappings.Add("CustomerDiscPerc", "CustomerDiscPerc");
      columnMappings.Add("CustomerId", "CustomerId");
      columnMappings.Add("CustPriceLevel", "CustPriceLevel");
      columnMappings.Add("DisableCash", "DisableCash");
      columnMappings.Add("DisableCheck", "DisableCheck");
      columnMappings.Add("DisableCreditCard", "DisableCreditCard");
      columnMappings.Add("DisableGiftCard", "DisableGiftCard");
      columnMappings.Add("ExtId", "ExtId");
      columnMappings.Add("Fax", "Fax");
      columnMappings.Add("FirstName", "FirstName");
      columnMappings.Add("GlobalDiscPerc", "GlobalDiscPerc");
      columnMappings.Add("Inactive", "Inactive");
      columnMappings.Add("IsCatgDisc", "IsCatgDisc");
      columnMappings.Add("IsGlobalDisc", "IsGlobalDisc");
      columnMappings.Add("IsWebCustomer", "IsWebCustomer");
      columnMappings.Add("LastARPayment", "LastARPayment");
      columnMappings.Add("LastName", "LastName");
      columnMappings.Add("LastSaleDate", "LastSaleDate");
      columnMappings.Add("Loyaltyid", "Loyaltyid");
      columnMappings.Add("ModifiedBy", "ModifiedBy");
      columnMappings.Add("Notes", "Notes");
      columnMappings.Add("Occupation", "Occupation");
      columnMappings.Add("OnAccountBalance", "OnAccountBalance");
      columnMappings.Add("OnAccountLimit", "OnAccountLimit");
      columnMappings.Add("ReferalName", "ReferalName");
      columnMappings.Add("ReferalTypeId", "ReferalTypeId");
      columnMappings.Add("ResellerId", "ResellerId");
      columnMappings.Add("Spouse", "Spouse");
      columnMappings.Add("StoreCredit", "StoreCredit");
      columnMappings.Add("TaxGroupId", "TaxGroupId");
      columnMappings.Add("TaxOverrideReceipt", "TaxOverrideReceipt");
      columnMappings.Add("TotalItemsReturned", "TotalItemsReturned");
      columnMappings.Add("TotalItemsSold", "TotalItemsSold");
      columnMappings.Add("TotalReceipts", "TotalReceipts");
      columnMappings.Add("TotalReceiptsCount", "TotalReceiptsCount");
      columnMappings.Add("TotalReturns", "TotalReturns");
      columnMappings.Add("TotalReturnsCount", "TotalReturnsCount");
      columnMappings.Add("TotalSales", "TotalSales");
      columnMappings.Add("TotalSalesCount", "TotalSalesCount");
      columnMappings.Add("TrackDate1", "TrackDate1");
      columnMappings.Add("TrackDate2", "TrackDate2");
      columnMappings.Add("TrackDate3", "TrackDate3");
      columnMappings.Add("TrackDate4", "TrackDate4");
      columnMappings.Add("TrackDate5", "TrackDate5");
      columnMappings.Add("Udf1", "Udf1");
      columnMappings.Add("Udf2", "Udf2");
      columnMappings.Add("Udf3", "Udf3");
      columnMappings.Add("Udf4", "Udf4");
      columnMappings.Add("Udf5", "Udf5");
      columnMappings.Add("Udf6", "Udf6");
      columnMappings.Add("Udf7", "Udf7");
      columnMappings.Add("Udf8", "Udf8");
      columnMappings.Add("UsePriceLevel", "UsePriceLevel");
      columnMappings.Add("WebGUID", "WebGUID");
      columnMappings.Add("WebId", "WebId");
      columnMappings.Add("InvGroupIdCreate", "InvGroupIdCreate");
      columnMappings.Add("InvGroupIdLast", "InvGroupIdLast");
      columnMappings.Add("ParentCustCode", "ParentCustCode");
      // Hands the filled mapping back to the caller; this class keeps no reference to it in any
      // field.
      return mapping;
    }
  }
}
