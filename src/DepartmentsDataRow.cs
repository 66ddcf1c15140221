/*
 * Typed row base for the department entity, where each property reads or writes one column of the
 * owning DepartmentsDataTable, reached through TypedTable. Every accessor first offers the call to
 * the interceptor hooks and falls back to a private Impl method, which calls GetColumnValue or
 * SetColumnValue with the table's cached column object. DepartmentCode is read-only here, while
 * Description, CompanyCode and IsTaxable can also be set.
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
  public abstract class DepartmentsDataRow : Entity, IRdbEntity
  {
    /// <summary>
    /// Rows take a DataRowBuilder, so they are made by DepartmentsDataTable.NewRowFromBuilder,
    /// which builds a Departments, and not by a plain new.
    /// </summary>
    protected DepartmentsDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    /// <summary>
    /// The cast succeeds only while the row belongs to a DepartmentsDataTable and throws
    /// InvalidCastException otherwise; every Impl accessor below goes through it.
    /// </summary>
    [BindingBrowsable(false)]
    public DepartmentsDataTable TypedTable { get { return (DepartmentsDataTable)Table; } }
    public static Type GetTableType() { return typeof(DepartmentsDataTable); }

    [DBDataType(typeof(long))]
    public long DepartmentCode {
      // When GetInterceptor returns true, its out value is returned as is and the column is never
      // read; otherwise GetDepartmentCodeImpl supplies the value.
      get { long v; if (GetInterceptor<long>("DepartmentCode", GetDepartmentCodeImpl, out v)) return v; return GetDepartmentCodeImpl(); }
    }
    /// <summary>
    /// Only this key column passes false as the third argument, and the result is unboxed straight
    /// to long, so a null result would throw NullReferenceException.
    /// </summary>
    private long GetDepartmentCodeImpl() { return (long)GetColumnValue(TypedTable.DepartmentCodeColumn, typeof(long), false); }

    [DBDataType(typeof(string))]
    public string Description {
      get { string v; if (GetInterceptor<string>("Description", GetDescriptionImpl, out v)) return v; return GetDescriptionImpl(); }
      set { if (!SetInterceptor<string>("Description", value, SetDescriptionImpl)) SetDescriptionImpl(value); }
    }
    private string GetDescriptionImpl() { return (string)GetColumnValue(TypedTable.DescriptionColumn, typeof(string), true); }
    private void SetDescriptionImpl(string value) { SetColumnValue(TypedTable.DescriptionColumn, value); }

    [DBDataType(typeof(long))]
    public long? CompanyCode {
      get { long? v; if (GetInterceptor<long?>("CompanyCode", GetCompanyCodeImpl, out v)) return v; return GetCompanyCodeImpl(); }
      // A true result from SetInterceptor leaves the column untouched; false writes the value
      // through SetCompanyCodeImpl.
      set { if (!SetInterceptor<long?>("CompanyCode", value, SetCompanyCodeImpl)) SetCompanyCodeImpl(value); }
    }
    /// <summary>
    /// The column type is passed as long, not long?, and the long? cast accepts a boxed long; if
    /// GetColumnValue returns null, the property yields null.
    /// </summary>
    private long? GetCompanyCodeImpl() { return (long?)GetColumnValue(TypedTable.CompanyCodeColumn, typeof(long), true); }
    private void SetCompanyCodeImpl(long? value) { SetColumnValue(TypedTable.CompanyCodeColumn, value); }

    [DBDataType(typeof(bool))]
    public bool? IsTaxable {
      get { bool? v; if (GetInterceptor<bool?>("IsTaxable", GetIsTaxableImpl, out v)) return v; return GetIsTaxableImpl(); }
      set { if (!SetInterceptor<bool?>("IsTaxable", value, SetIsTaxableImpl)) SetIsTaxableImpl(value); }
    }
    private bool? GetIsTaxableImpl() { return (bool?)GetColumnValue(TypedTable.IsTaxableColumn, typeof(bool), true); }
    private void SetIsTaxableImpl(bool? value) { SetColumnValue(TypedTable.IsTaxableColumn, value); }

    /// <summary>
    /// Describes the key property to the persistence layer under the entity type Departments, the
    /// type the table creates for each row.
    /// </summary>
    public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(Departments), "DepartmentCode", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }
}
