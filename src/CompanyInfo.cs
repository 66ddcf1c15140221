/*
 * Declares the CompanyInfo entity, the row base it derives from and its table. The table makes
 * rows as CompanyInfo and maps its columns to dbo.CompanyInfo by identical names. The row reads
 * its long key CompanyCode through a virtual column property that forwards to the table's cached
 * column.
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
  public sealed class CompanyInfo : CompanyInfoDataRow
  {
    /// <summary>
    /// Private parameterless constructor that hands a null builder on; only code in this class or
    /// reflection can call it.
    /// </summary>
    private CompanyInfo() : this(null) { }
    public CompanyInfo(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  public abstract partial class CompanyInfoDataRow
  {
    protected CompanyInfoDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public CompanyInfoDataTable TypedTable { get { return (CompanyInfoDataTable)Table; } }
    public static Type GetTableType() { return typeof(CompanyInfoDataTable); }

    /// <summary>
    /// Virtual forwarders to the typed table's columns; a derived class may override them.
    /// </summary>
    [BindingBrowsable(false)]
    public virtual DataColumn CompanyCodeColumn { get { return TypedTable.CompanyCodeColumn; } }
    [BindingBrowsable(false)]
    public virtual DataColumn AwsParamsColumn { get { return TypedTable.AwsParamsColumn; } }

    [DBDataType(typeof(long))]
    public long CompanyCode {
      get { long v; if (GetInterceptor<long>("CompanyCode", GetCompanyCodeImpl, out v)) return v; return GetCompanyCodeImpl(); }
    }
    /// <summary>
    /// Reads through the virtual CompanyCodeColumn rather than TypedTable directly, so an override
    /// of that property would change which column this getter reads. The false argument goes with
    /// the non-null long cast.
    /// </summary>
    private long GetCompanyCodeImpl() { return (long)GetColumnValue(CompanyCodeColumn, typeof(long), false); }

    /// <summary>
    /// Key descriptor: entity CompanyInfo, column CompanyCode, type long.
    /// </summary>
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(CompanyInfo), "CompanyCode", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class CompanyInfoDataTable : EntityTable, IRdbTable
  {
    public CompanyInfoDataTable() { }
    protected CompanyInfoDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new CompanyInfo(pRowBuilder); }
    protected override Type GetRowType() { return typeof(CompanyInfo); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mCompanyCodeColumn;
    /// <summary>
    /// Each column property resolves its DataColumn by name on the first call and caches it in the
    /// field beside it.
    /// </summary>
    public DataColumn CompanyCodeColumn { get { return mCompanyCodeColumn ?? (mCompanyCodeColumn = GetColumn("CompanyCode", true)); } }
    private DataColumn mAwsParamsColumn;
    public DataColumn AwsParamsColumn { get { return mAwsParamsColumn ?? (mAwsParamsColumn = GetColumn("AwsParams", true)); } }
    private DataColumn mItemWeightUnitColumn;
    public DataColumn ItemWeightUnitColumn { get { return mItemWeightUnitColumn ?? (mItemWeightUnitColumn = GetColumn("ItemWeightUnit", true)); } }
    private DataColumn mWebItemReqFieldsColumn;
    public DataColumn WebItemReqFieldsColumn { get { return mWebItemReqFieldsColumn ?? (mWebItemReqFieldsColumn = GetColumn("WebItemReqFields", true)); } }
    private DataColumn mEnableVouchersColumn;
    public DataColumn EnableVouchersColumn { get { return mEnableVouchersColumn ?? (mEnableVouchersColumn = GetColumn("EnableVouchers", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "CompanyInfo";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Clears existing mappings, then adds one identity pair per column, five in all.
      columnMappings.Clear();
      columnMappings.Add("CompanyCode", "CompanyCode");
      columnMappings.Add("AwsParams", "AwsParams");
      columnMappings.Add("ItemWeightUnit", "ItemWeightUnit");
      columnMappings.Add("WebItemReqFields", "WebItemReqFields");
      columnMappings.Add("EnableVouchers", "EnableVouchers");
      return mapping;
    }
  }
}
