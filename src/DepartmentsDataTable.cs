/*
 * Table type that holds department rows. It builds a Departments instance for each new row, caches
 * its DataColumn objects on first use, and maps itself one-to-one onto the dbo.Departments source
 * table under the "default" data source key.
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
  [Serializable, BindingBrowsable(false)]
  public class DepartmentsDataTable : EntityTable, IRdbTable
  {
    public DepartmentsDataTable() { }
    /// <summary>
    /// Deserialization constructor; passing the info straight to the base lets a serialized table,
    /// marked Serializable, be rebuilt.
    /// </summary>
    protected DepartmentsDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// Every row this table creates is a Departments, which is what makes the TypedTable cast in
    /// DepartmentsDataRow succeed.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new Departments(pRowBuilder); }
    protected override Type GetRowType() { return typeof(Departments); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mDepartmentCodeColumn;
    /// <summary>
    /// The first read looks the column up by name and stores it, and later reads reuse the field,
    /// so the lookup runs once per table instance.
    /// </summary>
    public DataColumn DepartmentCodeColumn { get { return mDepartmentCodeColumn ?? (mDepartmentCodeColumn = GetColumn("DepartmentCode", true)); } }
    private DataColumn mDescriptionColumn;
    public DataColumn DescriptionColumn { get { return mDescriptionColumn ?? (mDescriptionColumn = GetColumn("Description", true)); } }
    private DataColumn mCompanyCodeColumn;
    public DataColumn CompanyCodeColumn { get { return mCompanyCodeColumn ?? (mCompanyCodeColumn = GetColumn("CompanyCode", true)); } }
    private DataColumn mIsTaxableColumn;
    public DataColumn IsTaxableColumn { get { return mIsTaxableColumn ?? (mIsTaxableColumn = GetColumn("IsTaxable", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "Departments";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Clearing first leaves exactly the four same-named pairs below, whatever the collection
      // held before.
      columnMappings.Clear();
      columnMappings.Add("DepartmentCode", "DepartmentCode");
      columnMappings.Add("Description", "Description");
      columnMappings.Add("CompanyCode", "CompanyCode");
      columnMappings.Add("IsTaxable", "IsTaxable");
      return mapping;
    }
  }
}
