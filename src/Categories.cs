/*
 * Declares the Categories entity, its abstract row base and its table together.
 * CategoriesDataTable creates each row as Categories and maps it to dbo.Categories with two
 * identity column pairs. CategoriesDataRow reads those columns through the table's cached
 * DataColumn properties, offering each access to the framework's interceptor first. CategoryCode
 * is the read-only long key, and Description is the only settable column.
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
  /// Sealed leaf type that adds nothing to CategoriesDataRow; it is the concrete type the table
  /// creates.
  /// </summary>
  [Serializable]
  public sealed class Categories : CategoriesDataRow
  {
    /// <summary>
    /// Passes a null builder to the public constructor; being private, it can be reached from
    /// outside the class only by reflection.
    /// </summary>
    private Categories() : this(null) { }
    public Categories(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class CategoriesDataRow : Entity, IRdbEntity
  {
    protected CategoriesDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public CategoriesDataTable TypedTable { get { return (CategoriesDataTable)Table; } }
    public static Type GetTableType() { return typeof(CategoriesDataTable); }

    [DBDataType(typeof(long))]
    public long CategoryCode {
      // Read-only key: the getter returns the interceptor's value when the interceptor claims the
      // read, and otherwise the column value cast to long.
      get { long v; if (GetInterceptor<long>("CategoryCode", GetCategoryCodeImpl, out v)) return v; return GetCategoryCodeImpl(); }
    }
    private long GetCategoryCodeImpl() { return (long)GetColumnValue(TypedTable.CategoryCodeColumn, typeof(long), false); }

    [DBDataType(typeof(string))]
    public string Description {
      get { string v; if (GetInterceptor<string>("Description", GetDescriptionImpl, out v)) return v; return GetDescriptionImpl(); }
      // Writes reach the column only when SetInterceptor returns false.
      set { if (!SetInterceptor<string>("Description", value, SetDescriptionImpl)) SetDescriptionImpl(value); }
    }
    private string GetDescriptionImpl() { return (string)GetColumnValue(TypedTable.DescriptionColumn, typeof(string), true); }
    private void SetDescriptionImpl(string value) { SetColumnValue(TypedTable.DescriptionColumn, value); }

    public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(Categories), "CategoryCode", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class CategoriesDataTable : EntityTable, IRdbTable
  {
    public CategoriesDataTable() { }
    protected CategoriesDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new Categories(pRowBuilder); }
    protected override Type GetRowType() { return typeof(Categories); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mCategoryCodeColumn;
    /// <summary>
    /// Cached on first use; the field stays null until the getter runs.
    /// </summary>
    public DataColumn CategoryCodeColumn { get { return mCategoryCodeColumn ?? (mCategoryCodeColumn = GetColumn("CategoryCode", true)); } }
    private DataColumn mDescriptionColumn;
    public DataColumn DescriptionColumn { get { return mDescriptionColumn ?? (mDescriptionColumn = GetColumn("Description", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "Categories";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Clearing first leaves just the two pairs below.
      columnMappings.Clear();
      columnMappings.Add("CategoryCode", "CategoryCode");
      columnMappings.Add("Description", "Description");
      return mapping;
    }
  }
}
