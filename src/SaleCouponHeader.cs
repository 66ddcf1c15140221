/*
 * Defines the SaleCouponHeader entity, its abstract row base and its typed table, which together
 * map rows of a dbo.SaleCouponHeader source table. The table creates SaleCouponHeader rows through
 * NewRowFromBuilder. The row base reads columns through TypedTable, and the table caches each
 * DataColumn on first use. CreateTableMappingInfo gives the persistence layer the owner, table
 * name and the two column mappings.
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
  public sealed class SaleCouponHeader : SaleCouponHeaderDataRow
  {
    /// <summary>
    /// The private parameterless constructor chains to the public one with a null builder, so no
    /// other initialisation path exists.
    /// </summary>
    private SaleCouponHeader() : this(null) { }
    public SaleCouponHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class SaleCouponHeaderDataRow : Entity, IRdbEntity
  {
    protected SaleCouponHeaderDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public SaleCouponHeaderDataTable TypedTable { get { return (SaleCouponHeaderDataTable)Table; } }
    public static Type GetTableType() { return typeof(SaleCouponHeaderDataTable); }

    [DBDataType(typeof(long))]
    public long Id {
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    [DBDataType(typeof(string))]
    public string DisplayName {
      // Goes through the same interceptor-then-column path as the other properties. A null column
      // value reads as a null string.
      get { string v; if (GetInterceptor<string>("DisplayName", GetDisplayNameImpl, out v)) return v; return GetDisplayNameImpl(); }
      set { if (!SetInterceptor<string>("DisplayName", value, SetDisplayNameImpl)) SetDisplayNameImpl(value); }
    }
    private string GetDisplayNameImpl() { return (string)GetColumnValue(TypedTable.DisplayNameColumn, typeof(string), true); }
    private void SetDisplayNameImpl(string value) { SetColumnValue(TypedTable.DisplayNameColumn, value); }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SaleCouponHeader), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class SaleCouponHeaderDataTable : EntityTable, IRdbTable
  {
    public SaleCouponHeaderDataTable() { }
    protected SaleCouponHeaderDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// The table builds every new row through this, so rows of this table are always
    /// SaleCouponHeader instances.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new SaleCouponHeader(pRowBuilder); }
    protected override Type GetRowType() { return typeof(SaleCouponHeader); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mIdColumn;
    /// <summary>
    /// Resolves the column once and caches it in mIdColumn. If GetColumn returned null, `??` would
    /// leave the field null and retry on every call.
    /// </summary>
    public DataColumn IdColumn { get { return mIdColumn ?? (mIdColumn = GetColumn("Id", true)); } }
    private DataColumn mDisplayNameColumn;
    public DataColumn DisplayNameColumn { get { return mDisplayNameColumn ?? (mDisplayNameColumn = GetColumn("DisplayName", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "SaleCouponHeader";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // The mappings are cleared first, so only the two pairs added below remain, each mapping a
      // column to a source column of the same name.
      columnMappings.Clear();
      columnMappings.Add("Id", "Id");
      columnMappings.Add("DisplayName", "DisplayName");
      return mapping;
    }
  }
}
