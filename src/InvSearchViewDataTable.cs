/*
 * Holds the rows read from the dbo.InvSearchView view and tells the persistence framework how to
 * load them. The framework builds each row through NewRowFromBuilder, which must produce the same
 * type that GetRowType reports, so both name InvSearchView. Each column property finds its
 * DataColumn by name on first use and keeps it in a private field. CreateTableMappingInfo pairs
 * each of those names with a source column of the same name. A column added in one place therefore
 * needs a matching property and mapping entry in the other.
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
  /// Serializable works together with the protected SerializationInfo constructor, which rebuilds a
  /// serialized table through the base class; a serialized table cannot be restored without both.
  /// </summary>
  [Serializable, BindingBrowsable(false)]
  public class InvSearchViewDataTable : EntityTable, IRdbTable
  {
    /// <summary>
    /// The parameterless constructor touches no columns, so every cached column field below starts
    /// null until its property is first read.
    /// </summary>
    public InvSearchViewDataTable() { }
    /// <summary>
    /// Deserialization path: the base class restores the table's schema and rows from pInfo, and
    /// the column fields again start null and refill lazily.
    /// </summary>
    protected InvSearchViewDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// The framework calls this for every row the table creates. Rows come back as InvSearchView,
    /// so code can cast a row of this table to that type.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new InvSearchView(pRowBuilder); }
    /// <summary>
    /// Must name the same class that NewRowFromBuilder instantiates, or the table would report one
    /// row type and build another.
    /// </summary>
    protected override Type GetRowType() { return typeof(InvSearchView); }
    /// <summary>
    /// The framework looks up the data source for this table under this key, so rows are read from
    /// whatever source is registered as "default".
    /// </summary>
    public override string DataSourceKeyName { get { return "default"; } }

    /// <summary>
    /// The cached DataColumn for ItemNum, filled on first access of ItemNumColumn.
    /// </summary>
    private DataColumn mItemNumColumn;
    /// <summary>
    /// Every column property below follows this pattern. The first read calls GetColumn with the
    /// column name and stores the result in the backing field, and later reads return the stored
    /// DataColumn without another lookup. Because the test is ??, a null result is not remembered
    /// and the lookup repeats on the next read. The name string here must equal the name used for
    /// the same column in CreateTableMappingInfo.
    /// </summary>
    public DataColumn ItemNumColumn { get { return mItemNumColumn ?? (mItemNumColumn = GetColumn("ItemNum", true)); } }
    private DataColumn mAttributeColumn;
    public DataColumn AttributeColumn { get { return mAttributeColumn ?? (mAttributeColumn = GetColumn("Attribute", true)); } }
    private DataColumn mAttribute2Column;
    public DataColumn Attribute2Column { get { return mAttribute2Column ?? (mAttribute2Column = GetColumn("Attribute2", true)); } }
    private DataColumn mCategoryColumn;
    public DataColumn CategoryColumn { get { return mCategoryColumn ?? (mCategoryColumn = GetColumn("Category", true)); } }
    private DataColumn mCompanyCodeColumn;
    public DataColumn CompanyCodeColumn { get { return mCompanyCodeColumn ?? (mCompanyCodeColumn = GetColumn("CompanyCode", true)); } }
    private DataColumn mCostColumn;
    public DataColumn CostColumn { get { return mCostColumn ?? (mCostColumn = GetColumn("Cost", true)); } }
    private DataColumn mCreateUserColumn;
    public DataColumn CreateUserColumn { get { return mCreateUserColumn ?? (mCreateUserColumn = GetColumn("CreateUser", true)); } }
    private DataColumn mDepartmentColumn;
    public DataColumn DepartmentColumn { get { return mDepartmentColumn ?? (mDepartmentColumn = GetColumn("Department", true)); } }
    private DataColumn mDescriptionColumn;
    public DataColumn DescriptionColumn { get { return mDescriptionColumn ?? (mDescriptionColumn = GetColumn("Description", true)); } }
    private DataColumn mDescription2Column;
    public DataColumn Description2Column { get { return mDescription2Column ?? (mDescription2Column = GetColumn("Description2", true)); } }
    private DataColumn mDescription3Column;
    public DataColumn Description3Column { get { return mDescription3Column ?? (mDescription3Column = GetColumn("Description3", true)); } }
    private DataColumn mDescription4Column;
    public DataColumn Description4Column { get { return mDescription4Column ?? (mDescription4Column = GetColumn("Description4", true)); } }
    private DataColumn mInactiveColumn;
    public DataColumn InactiveColumn { get { return mInactiveColumn ?? (mInactiveColumn = GetColumn("Inactive", true)); } }
    private DataColumn mIsARPaymentColumn;
    public DataColumn IsARPaymentColumn { get { return mIsARPaymentColumn ?? (mIsARPaymentColumn = GetColumn("IsARPayment", true)); } }
    private DataColumn mIsFlashItemColumn;
    public DataColumn IsFlashItemColumn { get { return mIsFlashItemColumn ?? (mIsFlashItemColumn = GetColumn("IsFlashItem", true)); } }
    private DataColumn mIsStyleMainItemColumn;
    public DataColumn IsStyleMainItemColumn { get { return mIsStyleMainItemColumn ?? (mIsStyleMainItemColumn = GetColumn("IsStyleMainItem", true)); } }
    private DataColumn mIsTaxableColumn;
    public DataColumn IsTaxableColumn { get { return mIsTaxableColumn ?? (mIsTaxableColumn = GetColumn("IsTaxable", true)); } }
    private DataColumn mMaxColumn;
    /// <summary>
    /// Max and Min are ordinary column names here, read through the same cached lookup as the rest.
    /// </summary>
    public DataColumn MaxColumn { get { return mMaxColumn ?? (mMaxColumn = GetColumn("Max", true)); } }
    private DataColumn mMfgPartNumColumn;
    public DataColumn MfgPartNumColumn { get { return mMfgPartNumColumn ?? (mMfgPartNumColumn = GetColumn("MfgPartNum", true)); } }
    private DataColumn mMinColumn;
    public DataColumn MinColumn { get { return mMinColumn ?? (mMinColumn = GetColumn("Min", true)); } }
    private DataColumn mMsrpColumn;
    public DataColumn MsrpColumn { get { return mMsrpColumn ?? (mMsrpColumn = GetColumn("Msrp", true)); } }
    private DataColumn mPriceColumn;
    public DataColumn PriceColumn { get { return mPriceColumn ?? (mPriceColumn = GetColumn("Price", true)); } }
    private DataColumn mPriceLevel1Column;
    public DataColumn PriceLevel1Column { get { return mPriceLevel1Column ?? (mPriceLevel1Column = GetColumn("PriceLevel1", true)); } }
    private DataColumn mPriceLevel2Column;
    public DataColumn PriceLevel2Column { get { return mPriceLevel2Column ?? (mPriceLevel2Column = GetColumn("PriceLevel2", true)); } }
    private DataColumn mPriceLevel3Column;
    public DataColumn PriceLevel3Column { get { return mPriceLevel3Column ?? (mPriceLevel3Column = GetColumn("PriceLevel3", true)); } }
    private DataColumn mPriceLevel4Column;
    public DataColumn PriceLevel4Column { get { return mPriceLevel4Column ?? (mPriceLevel4Column = GetColumn("PriceLevel4", true)); } }
    private DataColumn mPriceLevel5Column;
    public DataColumn PriceLevel5Column { get { return mPriceLevel5Column ?? (mPriceLevel5Column = GetColumn("PriceLevel5", true)); } }
    private DataColumn mSizeColumn;
    public DataColumn SizeColumn { get { return mSizeColumn ?? (mSizeColumn = GetColumn("Size", true)); } }
    private DataColumn mSkuColumn;
    public DataColumn SkuColumn { get { return mSkuColumn ?? (mSkuColumn = GetColumn("Sku", true)); } }
    private DataColumn mUdf1Column;
    public DataColumn Udf1Column { get { return mUdf1Column ?? (mUdf1Column = GetColumn("Udf1", true)); } }
    private DataColumn mUdf2Column;
    public DataColumn Udf2Column { get { return mUdf2Column ?? (mUdf2Column = GetColumn("Udf2", true)); } }
    private DataColumn mUdf3Column;
    public DataColumn Udf3Column { get { return mUdf3Column ?? (mUdf3Column = GetColumn("Udf3", true)); } }
    private DataColumn mUdf4Column;
    public DataColumn Udf4Column { get { return mUdf4Column ?? (mUdf4Column = GetColumn("Udf4", true)); } }
    private DataColumn mUdf5Column;
    public DataColumn Udf5Column { get { return mUdf5Column ?? (mUdf5Column = GetColumn("Udf5", true)); } }
    private DataColumn mVendorColumn;
    public DataColumn VendorColumn { get { return mVendorColumn ?? (mVendorColumn = GetColumn("Vendor", true)); } }
    private DataColumn mVendorItemNumColumn;
    /// <summary>
    /// The last of 36 column properties, one for each mapping entry added in
    /// CreateTableMappingInfo.
    /// </summary>
    public DataColumn VendorItemNumColumn { get { return mVendorItemNumColumn ?? (mVendorItemNumColumn = GetColumn("VendorItemNum", true)); } }

    /// <summary>
    /// Builds the description the framework uses to read the view: owner dbo, source InvSearchView,
    /// every source column selected, and an explicit list of column mappings.
    /// </summary>
    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "InvSearchView";
      mapping.ConcurrencyColumnName = "";
      // "*" selects every column the view exposes instead of a fixed list, so new view columns are
      // fetched without editing this string. The table still exposes only the columns it declares
      // above.
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Clearing first leaves the collection holding exactly the entries added below, even if
      // anything was there before. A DataColumnMappingCollection rejects a second entry with the
      // same source column, so without the Clear a rebuild could fail.
      columnMappings.Clear();
      // Each entry maps a view column to the table column of the same name, in the same order as
      // the properties above, from ItemNum through VendorItemNum: 36 entries in all.
      columnMappings.Add("ItemNum", "ItemNum");
      columnMappings.Add("Attribute", "Attribute");
      columnMappings.Add("Attribute2", "Attribute2");
      columnMappings.Add("Category", "Category");
      columnMappings.Add("CompanyCode", "CompanyCode");
      columnMappings.Add("Cost", "Cost");
      columnMappings.Add("CreateUser", "CreateUser");
      columnMappings.Add("Department", "Department");
      columnMappings.Add("Description", "Description");
      columnMappings.Add("Description2", "Description2");
      columnMappings.Add("Description3", "Description3");
      columnMappings.Add("Description4", "Description4");
      columnMappings.Add("Inactive", "Inactive");
      columnMappings.Add("IsARPayment", "IsARPayment");
      columnMappings.Add("IsFlashItem", "IsFlashItem");
      columnMappings.Add("IsStyleMainItem", "IsStyleMainItem");
      columnMappings.Add("IsTaxable", "IsTaxable");
      columnMappings.Add("Max", "Max");
      columnMappings.Add("MfgPartNum", "MfgPartNum");
      columnMappings.Add("Min", "Min");
      columnMappings.Add("Msrp", "Msrp");
      columnMappings.Add("Price", "Price");
      columnMappings.Add("PriceLevel1", "PriceLevel1");
      columnMappings.Add("PriceLevel2", "PriceLevel2");
      columnMappings.Add("PriceLevel3", "PriceLevel3");
      columnMappings.Add("PriceLevel4", "PriceLevel4");
      columnMappings.Add("PriceLevel5", "PriceLevel5");
      columnMappings.Add("Size", "Size");
      columnMappings.Add("Sku", "Sku");
      columnMappings.Add("Udf1", "Udf1");
      columnMappings.Add("Udf2", "Udf2");
      columnMappings.Add("Udf3", "Udf3");
      columnMappings.Add("Udf4", "Udf4");
      columnMappings.Add("Udf5", "Udf5");
      columnMappings.Add("Vendor", "Vendor");
      columnMappings.Add("VendorItemNum", "VendorItemNum");
      return mapping;
    }
  }
}
