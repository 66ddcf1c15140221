/*
 * Gives typed access to an inventory item table that is built on the IdeaBlade EntityTable base,
 * and describes how that table maps to a database table. Rows are created as Inventory objects
 * through the two row-factory overrides, so every row the table hands out is of that type. Each
 * column property looks up its DataColumn by name the first time it is read and caches it in a
 * private field, so later reads skip the lookup. CreateTableMappingInfo builds the database
 * mapping: owner "dbo", table "Inventory", and a list of 72 column pairs whose two names are
 * always the same. The column properties and the mapping list name the same columns in the same
 * order.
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
  /// Serializable lets the table pass through .NET serialization, and the protected constructor
  /// below is the one that rebuilds it. The class also implements IRdbTable, from the same Rdb
  /// namespace as the RdbTableMappingInfo that CreateTableMappingInfo builds.
  /// </summary>
  [Serializable, BindingBrowsable(false)]
  public class InventoryDataTable : EntityTable, IRdbTable
  {
    /// <summary>
    /// The parameterless constructor does no setup of its own. Columns are not looked up here; the
    /// properties below look them up lazily.
    /// </summary>
    public InventoryDataTable() { }
    /// <summary>
    /// This is the deserialization constructor, called by the runtime with the stored
    /// SerializationInfo. It hands everything to the base, which restores the state. The cached
    /// column fields are not set here, so they start null again and fill on first access.
    /// </summary>
    protected InventoryDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// DataTable calls this whenever it needs a new row, for example from NewRow or while loading
    /// data. Returning an Inventory built from the given builder makes every row of this table that
    /// typed class, and it must agree with GetRowType below.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new Inventory(pRowBuilder); }
    /// <summary>
    /// Reports Inventory as the row type, which matches the object that NewRowFromBuilder creates.
    /// If the two ever differed, the table would report one row type while building another.
    /// </summary>
    protected override Type GetRowType() { return typeof(Inventory); }
    /// <summary>
    /// Always returns the fixed key "default", so every instance of this table names the same data
    /// source key. The key is not read from configuration here.
    /// </summary>
    public override string DataSourceKeyName { get { return "default"; } }

    /// <summary>
    /// Each private field below is the cache behind the property that follows it. It stays null
    /// until that property is first read and then holds the DataColumn that GetColumn found.
    /// </summary>
    private DataColumn mItemNumColumn;
    /// <summary>
    /// The ?? operator returns the cached column if it is set. Otherwise it calls GetColumn with
    /// the column name and true, stores the result in the field and returns it. If GetColumn ever
    /// returned null, the field would stay null and the lookup would run again on every read. The
    /// name string here is the same one that CreateTableMappingInfo maps.
    /// </summary>
    public DataColumn ItemNumColumn { get { return mItemNumColumn ?? (mItemNumColumn = GetColumn("ItemNum", true)); } }
    private DataColumn mDescriptionColumn;
    public DataColumn DescriptionColumn { get { return mDescriptionColumn ?? (mDescriptionColumn = GetColumn("Description", true)); } }
    private DataColumn mSkuColumn;
    public DataColumn SkuColumn { get { return mSkuColumn ?? (mSkuColumn = GetColumn("Sku", true)); } }
    private DataColumn mAllowSalesColumn;
    public DataColumn AllowSalesColumn { get { return mAllowSalesColumn ?? (mAllowSalesColumn = GetColumn("AllowSales", true)); } }
    private DataColumn mAllowSalesOrderColumn;
    public DataColumn AllowSalesOrderColumn { get { return mAllowSalesOrderColumn ?? (mAllowSalesOrderColumn = GetColumn("AllowSalesOrder", true)); } }
    private DataColumn mAllowServiceOrderColumn;
    public DataColumn AllowServiceOrderColumn { get { return mAllowServiceOrderColumn ?? (mAllowServiceOrderColumn = GetColumn("AllowServiceOrder", true)); } }
    private DataColumn mAllowStorePriceColumn;
    public DataColumn AllowStorePriceColumn { get { return mAllowStorePriceColumn ?? (mAllowStorePriceColumn = GetColumn("AllowStorePrice", true)); } }
    private DataColumn mApplyRestockingFeeColumn;
    public DataColumn ApplyRestockingFeeColumn { get { return mApplyRestockingFeeColumn ?? (mApplyRestockingFeeColumn = GetColumn("ApplyRestockingFee", true)); } }
    private DataColumn mAttributeColumn;
    public DataColumn AttributeColumn { get { return mAttributeColumn ?? (mAttributeColumn = GetColumn("Attribute", true)); } }
    private DataColumn mAttribute2Column;
    public DataColumn Attribute2Column { get { return mAttribute2Column ?? (mAttribute2Column = GetColumn("Attribute2", true)); } }
    private DataColumn mAttribute2LockedColumn;
    public DataColumn Attribute2LockedColumn { get { return mAttribute2LockedColumn ?? (mAttribute2LockedColumn = GetColumn("Attribute2Locked", true)); } }
    private DataColumn mAttributeLockedColumn;
    public DataColumn AttributeLockedColumn { get { return mAttributeLockedColumn ?? (mAttributeLockedColumn = GetColumn("AttributeLocked", true)); } }
    private DataColumn mCompanyCodeColumn;
    public DataColumn CompanyCodeColumn { get { return mCompanyCodeColumn ?? (mCompanyCodeColumn = GetColumn("CompanyCode", true)); } }
    private DataColumn mCostColumn;
    public DataColumn CostColumn { get { return mCostColumn ?? (mCostColumn = GetColumn("Cost", true)); } }
    private DataColumn mCostLockedColumn;
    public DataColumn CostLockedColumn { get { return mCostLockedColumn ?? (mCostLockedColumn = GetColumn("CostLocked", true)); } }
    private DataColumn mDefaultReturnTypeColumn;
    public DataColumn DefaultReturnTypeColumn { get { return mDefaultReturnTypeColumn ?? (mDefaultReturnTypeColumn = GetColumn("DefaultReturnType", true)); } }
    private DataColumn mDescription2Column;
    public DataColumn Description2Column { get { return mDescription2Column ?? (mDescription2Column = GetColumn("Description2", true)); } }
    private DataColumn mDescription2LockedColumn;
    public DataColumn Description2LockedColumn { get { return mDescription2LockedColumn ?? (mDescription2LockedColumn = GetColumn("Description2Locked", true)); } }
    private DataColumn mDescription3Column;
    public DataColumn Description3Column { get { return mDescription3Column ?? (mDescription3Column = GetColumn("Description3", true)); } }
    private DataColumn mDescription3LockedColumn;
    public DataColumn Description3LockedColumn { get { return mDescription3LockedColumn ?? (mDescription3LockedColumn = GetColumn("Description3Locked", true)); } }
    private DataColumn mDescription4Column;
    public DataColumn Description4Column { get { return mDescription4Column ?? (mDescription4Column = GetColumn("Description4", true)); } }
    private DataColumn mDescription4LockedColumn;
    public DataColumn Description4LockedColumn { get { return mDescription4LockedColumn ?? (mDescription4LockedColumn = GetColumn("Description4Locked", true)); } }
    private DataColumn mDescriptionLockedColumn;
    public DataColumn DescriptionLockedColumn { get { return mDescriptionLockedColumn ?? (mDescriptionLockedColumn = GetColumn("DescriptionLocked", true)); } }
    private DataColumn mEmpSpiffAmtColumn;
    public DataColumn EmpSpiffAmtColumn { get { return mEmpSpiffAmtColumn ?? (mEmpSpiffAmtColumn = GetColumn("EmpSpiffAmt", true)); } }
    private DataColumn mEnforceSNColumn;
    public DataColumn EnforceSNColumn { get { return mEnforceSNColumn ?? (mEnforceSNColumn = GetColumn("EnforceSN", true)); } }
    private DataColumn mInactiveColumn;
    public DataColumn InactiveColumn { get { return mInactiveColumn ?? (mInactiveColumn = GetColumn("Inactive", true)); } }
    private DataColumn mInactiveLockedColumn;
    public DataColumn InactiveLockedColumn { get { return mInactiveLockedColumn ?? (mInactiveLockedColumn = GetColumn("InactiveLocked", true)); } }
    private DataColumn mInitialPriceLockedColumn;
    public DataColumn InitialPriceLockedColumn { get { return mInitialPriceLockedColumn ?? (mInitialPriceLockedColumn = GetColumn("InitialPriceLocked", true)); } }
    private DataColumn mIsARPaymentColumn;
    public DataColumn IsARPaymentColumn { get { return mIsARPaymentColumn ?? (mIsARPaymentColumn = GetColumn("IsARPayment", true)); } }
    private DataColumn mIsFlashItemColumn;
    public DataColumn IsFlashItemColumn { get { return mIsFlashItemColumn ?? (mIsFlashItemColumn = GetColumn("IsFlashItem", true)); } }
    private DataColumn mIsFoodItemColumn;
    public DataColumn IsFoodItemColumn { get { return mIsFoodItemColumn ?? (mIsFoodItemColumn = GetColumn("IsFoodItem", true)); } }
    private DataColumn mIsKitColumn;
    public DataColumn IsKitColumn { get { return mIsKitColumn ?? (mIsKitColumn = GetColumn("IsKit", true)); } }
    private DataColumn mIsNonInventoryColumn;
    public DataColumn IsNonInventoryColumn { get { return mIsNonInventoryColumn ?? (mIsNonInventoryColumn = GetColumn("IsNonInventory", true)); } }
    private DataColumn mIsPackageColumn;
    public DataColumn IsPackageColumn { get { return mIsPackageColumn ?? (mIsPackageColumn = GetColumn("IsPackage", true)); } }
    private DataColumn mIsStyleMainItemColumn;
    public DataColumn IsStyleMainItemColumn { get { return mIsStyleMainItemColumn ?? (mIsStyleMainItemColumn = GetColumn("IsStyleMainItem", true)); } }
    private DataColumn mIsTaxableColumn;
    public DataColumn IsTaxableColumn { get { return mIsTaxableColumn ?? (mIsTaxableColumn = GetColumn("IsTaxable", true)); } }
    private DataColumn mIsUOMSubItemColumn;
    public DataColumn IsUOMSubItemColumn { get { return mIsUOMSubItemColumn ?? (mIsUOMSubItemColumn = GetColumn("IsUOMSubItem", true)); } }
    private DataColumn mIsWebItemColumn;
    public DataColumn IsWebItemColumn { get { return mIsWebItemColumn ?? (mIsWebItemColumn = GetColumn("IsWebItem", true)); } }
    private DataColumn mIsWebOnlyColumn;
    public DataColumn IsWebOnlyColumn { get { return mIsWebOnlyColumn ?? (mIsWebOnlyColumn = GetColumn("IsWebOnly", true)); } }
    private DataColumn mMaxColumn;
    public DataColumn MaxColumn { get { return mMaxColumn ?? (mMaxColumn = GetColumn("Max", true)); } }
    private DataColumn mMfgPartNumColumn;
    public DataColumn MfgPartNumColumn { get { return mMfgPartNumColumn ?? (mMfgPartNumColumn = GetColumn("MfgPartNum", true)); } }
    private DataColumn mMinColumn;
    public DataColumn MinColumn { get { return mMinColumn ?? (mMinColumn = GetColumn("Min", true)); } }
    private DataColumn mMinPriceColumn;
    public DataColumn MinPriceColumn { get { return mMinPriceColumn ?? (mMinPriceColumn = GetColumn("MinPrice", true)); } }
    private DataColumn mMsrpLockedColumn;
    public DataColumn MsrpLockedColumn { get { return mMsrpLockedColumn ?? (mMsrpLockedColumn = GetColumn("MsrpLocked", true)); } }
    private DataColumn mNoncommissionColumn;
    public DataColumn NoncommissionColumn { get { return mNoncommissionColumn ?? (mNoncommissionColumn = GetColumn("Noncommission", true)); } }
    private DataColumn mNondiscountColumn;
    public DataColumn NondiscountColumn { get { return mNondiscountColumn ?? (mNondiscountColumn = GetColumn("Nondiscount", true)); } }
    private DataColumn mNonReturnableColumn;
    public DataColumn NonReturnableColumn { get { return mNonReturnableColumn ?? (mNonReturnableColumn = GetColumn("NonReturnable", true)); } }
    private DataColumn mNotesColumn;
    public DataColumn NotesColumn { get { return mNotesColumn ?? (mNotesColumn = GetColumn("Notes", true)); } }
    private DataColumn mNotesInternalColumn;
    public DataColumn NotesInternalColumn { get { return mNotesInternalColumn ?? (mNotesInternalColumn = GetColumn("NotesInternal", true)); } }
    private DataColumn mPriceColumn;
    public DataColumn PriceColumn { get { return mPriceColumn ?? (mPriceColumn = GetColumn("Price", true)); } }
    private DataColumn mPriceLockedColumn;
    public DataColumn PriceLockedColumn { get { return mPriceLockedColumn ?? (mPriceLockedColumn = GetColumn("PriceLocked", true)); } }
    private DataColumn mQtyPricingColumn;
    public DataColumn QtyPricingColumn { get { return mQtyPricingColumn ?? (mQtyPricingColumn = GetColumn("QtyPricing", true)); } }
    private DataColumn mSellByWeightColumn;
    public DataColumn SellByWeightColumn { get { return mSellByWeightColumn ?? (mSellByWeightColumn = GetColumn("SellByWeight", true)); } }
    private DataColumn mSellByWeightUnitColumn;
    public DataColumn SellByWeightUnitColumn { get { return mSellByWeightUnitColumn ?? (mSellByWeightUnitColumn = GetColumn("SellByWeightUnit", true)); } }
    private DataColumn mSizeColumn;
    public DataColumn SizeColumn { get { return mSizeColumn ?? (mSizeColumn = GetColumn("Size", true)); } }
    private DataColumn mSizeLockedColumn;
    public DataColumn SizeLockedColumn { get { return mSizeLockedColumn ?? (mSizeLockedColumn = GetColumn("SizeLocked", true)); } }
    private DataColumn mStaticPriceFlagColumn;
    public DataColumn StaticPriceFlagColumn { get { return mStaticPriceFlagColumn ?? (mStaticPriceFlagColumn = GetColumn("StaticPriceFlag", true)); } }
    private DataColumn mUdf1Column;
    /// <summary>
    /// Udf1 through Udf5 are five separate columns, each with its own cache field and its own name
    /// lookup. Reading one of them does not fill the others.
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
    private DataColumn mUOMDescriptionColumn;
    public DataColumn UOMDescriptionColumn { get { return mUOMDescriptionColumn ?? (mUOMDescriptionColumn = GetColumn("UOMDescription", true)); } }
    private DataColumn mUseQtyPricingColumn;
    public DataColumn UseQtyPricingColumn { get { return mUseQtyPricingColumn ?? (mUseQtyPricingColumn = GetColumn("UseQtyPricing", true)); } }
    private DataColumn mUseUnitOfMeasureColumn;
    public DataColumn UseUnitOfMeasureColumn { get { return mUseUnitOfMeasureColumn ?? (mUseUnitOfMeasureColumn = GetColumn("UseUnitOfMeasure", true)); } }
    private DataColumn mUseUOMPromptColumn;
    public DataColumn UseUOMPromptColumn { get { return mUseUOMPromptColumn ?? (mUseUOMPromptColumn = GetColumn("UseUOMPrompt", true)); } }
    private DataColumn mVendorItemNumColumn;
    public DataColumn VendorItemNumColumn { get { return mVendorItemNumColumn ?? (mVendorItemNumColumn = GetColumn("VendorItemNum", true)); } }
    private DataColumn mModifyDateColumn;
    /// <summary>
    /// ModifyDate and CreateDate are fetched like any other column. Nothing in this class sets or
    /// updates their values.
    /// </summary>
    public DataColumn ModifyDateColumn { get { return mModifyDateColumn ?? (mModifyDateColumn = GetColumn("ModifyDate", true)); } }
    private DataColumn mCreateDateColumn;
    public DataColumn CreateDateColumn { get { return mCreateDateColumn ?? (mCreateDateColumn = GetColumn("CreateDate", true)); } }
    private DataColumn mStyleParentItemNumColumn;
    /// <summary>
    /// StyleParentItemNum is exposed only as a plain column here. This class defines no link from
    /// it to another row, and the same holds for CategoryCode and DepartmentCode below.
    /// </summary>
    public DataColumn StyleParentItemNumColumn { get { return mStyleParentItemNumColumn ?? (mStyleParentItemNumColumn = GetColumn("StyleParentItemNum", true)); } }
    private DataColumn mCategoryCodeColumn;
    public DataColumn CategoryCodeColumn { get { return mCategoryCodeColumn ?? (mCategoryCodeColumn = GetColumn("CategoryCode", true)); } }
    private DataColumn mDepartmentCodeColumn;
    /// <summary>
    /// This is the last of the 72 cached column properties, and the mapping list below ends with
    /// the same name.
    /// </summary>
    public DataColumn DepartmentCodeColumn { get { return mDepartmentCodeColumn ?? (mDepartmentCodeColumn = GetColumn("DepartmentCode", true)); } }

    /// <summary>
    /// Overrides the base hook that supplies the table's mapping. The object it returns ties each
    /// table column to a column of dbo.Inventory, one name to one name.
    /// </summary>
    protected override TableMappingInfo CreateTableMappingInfo()
    {
      // The mapping object is built around this table instance, and every setting below is applied
      // to that one object.
      var mapping = new RdbTableMappingInfo(this);
      // The owner "dbo" and the table name "Inventory" set on the next line together give the
      // source table dbo.Inventory.
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "Inventory";
      // ConcurrencyColumnName is set explicitly here rather than left at whatever value the
      // constructor gave it.
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      // columnMappings refers to the mapping's own collection, so the Clear and Add calls below
      // change the same mapping object that is returned.
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Clearing first means the collection holds exactly the 72 entries added below, whatever the
      // RdbTableMappingInfo constructor may have put there. Without it, earlier entries could sit
      // beside these or clash with the same source names.
      columnMappings.Clear();
      // Each Add pairs a source column name with a table column name, and all 72 pairs here use
      // the same name on both sides, so no column is renamed between the database and the table.
      // For example, the database column ItemNum fills the table column ItemNum that ItemNumColumn
      // returns.
      columnMappings.Add("ItemNum", "ItemNum");
      columnMappings.Add("Description", "Description");
      columnMappings.Add("Sku", "Sku");
      columnMappings.Add("AllowSales", "AllowSales");
      columnMappings.Add("AllowSalesOrder", "AllowSalesOrder");
      columnMappings.Add("AllowServiceOrder", "AllowServiceOrder");
      columnMappings.Add("AllowStorePrice", "AllowStorePrice");
      columnMappings.Add("ApplyRestockingFee", "ApplyRestockingFee");
      columnMappings.Add("Attribute", "Attribute");
      columnMappings.Add("Attribute2", "Attribute2");
      columnMappings.Add("Attribute2Locked", "Attribute2Locked");
      columnMappings.Add("AttributeLocked", "AttributeLocked");
      columnMappings.Add("CompanyCode", "CompanyCode");
      columnMappings.Add("Cost", "Cost");
      columnMappings.Add("CostLocked", "CostLocked");
      columnMappings.Add("DefaultReturnType", "DefaultReturnType");
      columnMappings.Add("Description2", "Description2");
      columnMappings.Add("Description2Locked", "Description2Locked");
      columnMappings.Add("Description3", "Description3");
      columnMappings.Add("Description3Locked", "Description3Locked");
      columnMappings.Add("Description4", "Description4");
      columnMappings.Add("Description4Locked", "Description4Locked");
      columnMappings.Add("DescriptionLocked", "DescriptionLocked");
      columnMappings.Add("EmpSpiffAmt", "EmpSpiffAmt");
      columnMappings.Add("EnforceSN", "EnforceSN");
      columnMappings.Add("Inactive", "Inactive");
      columnMappings.Add("InactiveLocked", "InactiveLocked");
      columnMappings.Add("InitialPriceLocked", "InitialPriceLocked");
      columnMappings.Add("IsARPayment", "IsARPayment");
      columnMappings.Add("IsFlashItem", "IsFlashItem");
      columnMappings.Add("IsFoodItem", "IsFoodItem");
      columnMappings.Add("IsKit", "IsKit");
      columnMappings.Add("IsNonInventory", "IsNonInventory");
      columnMappings.Add("IsPackage", "IsPackage");
      columnMappings.Add("IsStyleMainItem", "IsStyleMainItem");
      columnMappings.Add("IsTaxable", "IsTaxable");
      columnMappings.Add("IsUOMSubItem", "IsUOMSubItem");
      columnMappings.Add("IsWebItem", "IsWebItem");
      columnMappings.Add("IsWebOnly", "IsWebOnly");
      // Max and Min are mapped under the same plain names as every other column, with no special
      // handling.
      columnMappings.Add("Max", "Max");
      columnMappings.Add("MfgPartNum", "MfgPartNum");
      columnMappings.Add("Min", "Min");
      columnMappings.Add("MinPrice", "MinPrice");
      columnMappings.Add("MsrpLocked", "MsrpLocked");
      columnMappings.Add("Noncommission", "Noncommission");
      columnMappings.Add("Nondiscount", "Nondiscount");
      columnMappings.Add("NonReturnable", "NonReturnable");
      columnMappings.Add("Notes", "Notes");
      columnMappings.Add("NotesInternal", "NotesInternal");
      columnMappings.Add("Price", "Price");
      columnMappings.Add("PriceLocked", "PriceLocked");
      columnMappings.Add("QtyPricing", "QtyPricing");
      columnMappings.Add("SellByWeight", "SellByWeight");
      columnMappings.Add("SellByWeightUnit", "SellByWeightUnit");
      columnMappings.Add("Size", "Size");
      columnMappings.Add("SizeLocked", "SizeLocked");
      columnMappings.Add("StaticPriceFlag", "StaticPriceFlag");
      columnMappings.Add("Udf1", "Udf1");
      columnMappings.Add("Udf2", "Udf2");
      columnMappings.Add("Udf3", "Udf3");
      columnMappings.Add("Udf4", "Udf4");
      columnMappings.Add("Udf5", "Udf5");
      columnMappings.Add("UOMDescription", "UOMDescription");
      columnMappings.Add("UseQtyPricing", "UseQtyPricing");
      columnMappings.Add("UseUnitOfMeasure", "UseUnitOfMeasure");
      columnMappings.Add("UseUOMPrompt", "UseUOMPrompt");
      columnMappings.Add("VendorItemNum", "VendorItemNum");
      // ModifyDate and CreateDate go through the same mapping as ordinary columns, and nothing
      // here treats them as generated values.
      columnMappings.Add("ModifyDate", "ModifyDate");
      columnMappings.Add("CreateDate", "CreateDate");
      columnMappings.Add("StyleParentItemNum", "StyleParentItemNum");
      columnMappings.Add("CategoryCode", "CategoryCode");
      // This is the final entry. The order of these Add calls follows the order of the column
      // properties above, and both lists end at DepartmentCode.
      columnMappings.Add("DepartmentCode", "DepartmentCode");
      // The mapping is returned fully filled in, and this method keeps no reference to it on the
      // table.
      return mapping;
    }
  }
}
