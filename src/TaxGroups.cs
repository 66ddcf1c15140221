/*
 * Defines the TaxGroups entity and its typed table over dbo.TaxGroups, which holds only a
 * TaxGroupId key. The row reads that key through an interceptor first and then straight from the
 * column, and it offers no setter. The table creates TaxGroups rows and maps the single column
 * under the same name.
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
  public sealed class TaxGroups : TaxGroupsDataRow
  {
    private TaxGroups() : this(null) { }
    public TaxGroups(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class TaxGroupsDataRow : Entity, IRdbEntity
  {
    protected TaxGroupsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public TaxGroupsDataTable TypedTable { get { return (TaxGroupsDataTable)Table; } }
    public static Type GetTableType() { return typeof(TaxGroupsDataTable); }

    [BindingBrowsable(false)]
    public virtual DataColumn TaxGroupIdColumn { get { return TypedTable.TaxGroupIdColumn; } }

    [DBDataType(typeof(long))]
    public long TaxGroupId {
      // The value comes from the interceptor when that handles the read, and otherwise from the
      // column via GetTaxGroupIdImpl.
      get { long v; if (GetInterceptor<long>("TaxGroupId", GetTaxGroupIdImpl, out v)) return v; return GetTaxGroupIdImpl(); }
    }
    private long GetTaxGroupIdImpl() { return (long)GetColumnValue(TypedTable.TaxGroupIdColumn, typeof(long), false); }

    /// <summary>
    /// Descriptor for the single TaxGroupId column, typed long and tied to TaxGroups.
    /// </summary>
    public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(TaxGroups), "TaxGroupId", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class TaxGroupsDataTable : EntityTable, IRdbTable
  {
    public TaxGroupsDataTable() { }
    protected TaxGroupsDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new TaxGroups(pRowBuilder); }
    protected override Type GetRowType() { return typeof(TaxGroups); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mTaxGroupIdColumn;
    public DataColumn TaxGroupIdColumn { get { return mTaxGroupIdColumn ?? (mTaxGroupIdColumn = GetColumn("TaxGroupId", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "TaxGroups";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // After Clear, TaxGroupId is the only column mapped.
      columnMappings.Clear();
      columnMappings.Add("TaxGroupId", "TaxGroupId");
      return mapping;
    }
  }
}
