/*
 * Defines the Employee entity in three layers: the sealed Employee class, the abstract
 * EmployeeDataRow holding the column accessors, and EmployeeDataTable, which creates Employee rows
 * and maps them to dbo.Employee. A property read goes from the row through TypedTable to a cached
 * DataColumn and GetColumnValue, with the interceptor hooks consulted first. EmployeeId is the key
 * and has no setter, while UserName and FullName are read-write strings.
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
  public sealed class Employee : EmployeeDataRow
  {
    /// <summary>
    /// The parameterless form chains to the builder constructor, passing a null DataRowBuilder on
    /// to the base.
    /// </summary>
    private Employee() : this(null) { }
    public Employee(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class EmployeeDataRow : Entity, IRdbEntity
  {
    protected EmployeeDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    /// <summary>
    /// Valid only while the row lives in an EmployeeDataTable, since the cast throws otherwise.
    /// </summary>
    [BindingBrowsable(false)]
    public EmployeeDataTable TypedTable { get { return (EmployeeDataTable)Table; } }
    public static Type GetTableType() { return typeof(EmployeeDataTable); }

    [DBDataType(typeof(long))]
    public long EmployeeId {
      get { long v; if (GetInterceptor<long>("EmployeeId", GetEmployeeIdImpl, out v)) return v; return GetEmployeeIdImpl(); }
    }
    /// <summary>
    /// The relation definitions name this column by the string "EmployeeId", including links to
    /// ReceiptHeader.CreatedBy, SOHeader.CashierId and ServiceHeader.TechnicianCode, so renaming it
    /// means updating those strings too.
    /// </summary>
    private long GetEmployeeIdImpl() { return (long)GetColumnValue(TypedTable.EmployeeIdColumn, typeof(long), false); }

    [DBDataType(typeof(string))]
    public string UserName {
      get { string v; if (GetInterceptor<string>("UserName", GetUserNameImpl, out v)) return v; return GetUserNameImpl(); }
      set { if (!SetInterceptor<string>("UserName", value, SetUserNameImpl)) SetUserNameImpl(value); }
    }
    /// <summary>
    /// The true third argument is used for every column whose property can hold null, and the
    /// string cast passes a null result through unchanged.
    /// </summary>
    private string GetUserNameImpl() { return (string)GetColumnValue(TypedTable.UserNameColumn, typeof(string), true); }
    private void SetUserNameImpl(string value) { SetColumnValue(TypedTable.UserNameColumn, value); }

    [DBDataType(typeof(string))]
    public string FullName {
      get { string v; if (GetInterceptor<string>("FullName", GetFullNameImpl, out v)) return v; return GetFullNameImpl(); }
      // Setting goes through SetInterceptor first, and FullNameColumn is written only when it
      // returns false.
      set { if (!SetInterceptor<string>("FullName", value, SetFullNameImpl)) SetFullNameImpl(value); }
    }
    private string GetFullNameImpl() { return (string)GetColumnValue(TypedTable.FullNameColumn, typeof(string), true); }
    private void SetFullNameImpl(string value) { SetColumnValue(TypedTable.FullNameColumn, value); }

    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(Employee), "EmployeeId", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class EmployeeDataTable : EntityTable, IRdbTable
  {
    public EmployeeDataTable() { }
    protected EmployeeDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    /// <summary>
    /// Pairs this table with Employee rows, and GetRowType reports that same type.
    /// </summary>
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new Employee(pRowBuilder); }
    protected override Type GetRowType() { return typeof(Employee); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mEmployeeIdColumn;
    public DataColumn EmployeeIdColumn { get { return mEmployeeIdColumn ?? (mEmployeeIdColumn = GetColumn("EmployeeId", true)); } }
    private DataColumn mUserNameColumn;
    public DataColumn UserNameColumn { get { return mUserNameColumn ?? (mUserNameColumn = GetColumn("UserName", true)); } }
    private DataColumn mFullNameColumn;
    public DataColumn FullNameColumn { get { return mFullNameColumn ?? (mFullNameColumn = GetColumn("FullName", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "Employee";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Clearing before the adds leaves exactly three mappings, each to a source column of the
      // same name.
      columnMappings.Clear();
      columnMappings.Add("EmployeeId", "EmployeeId");
      columnMappings.Add("UserName", "UserName");
      columnMappings.Add("FullName", "FullName");
      return mapping;
    }
  }
}
