/*
 * Maps rows of the dbo.ReceiptStaff table to entities with a read-only long Id and a nullable
 * ReceiptId. ReceiptStaffDataTable creates every row as a sealed ReceiptStaff, and each row
 * reaches its columns by casting Table back to that table type. Property reads let GetInterceptor
 * supply the value first and otherwise read the table's cached column; writes go through
 * SetInterceptor in the same way.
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
  public sealed class ReceiptStaff : ReceiptStaffDataRow
  {
    /// <summary>
    /// Chains to the public constructor with a null builder, so every construction path reaches the
    /// base through one signature.
    /// </summary>
    private ReceiptStaff() : this(null) { }
    public ReceiptStaff(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }

  [Serializable]
  public abstract class ReceiptStaffDataRow : Entity, IRdbEntity
  {
    protected ReceiptStaffDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public ReceiptStaffDataTable TypedTable { get { return (ReceiptStaffDataTable)Table; } }
    public static Type GetTableType() { return typeof(ReceiptStaffDataTable); }

    [DBDataType(typeof(long))]
    public long Id {
      // When GetInterceptor returns true, its out value is returned and the column is never read;
      // otherwise GetIdImpl reads it. Id has no setter on this type.
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    /// <summary>
    /// Passes false where the nullable ReceiptId passes true; the cast to long would throw on a
    /// null result.
    /// </summary>
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    [DBDataType(typeof(long))]
    public long? ReceiptId {
      get { long? v; if (GetInterceptor<long?>("ReceiptId", GetReceiptIdImpl, out v)) return v; return GetReceiptIdImpl(); }
      set { if (!SetInterceptor<long?>("ReceiptId", value, SetReceiptIdImpl)) SetReceiptIdImpl(value); }
    }
    private long? GetReceiptIdImpl() { return (long?)GetColumnValue(TypedTable.ReceiptIdColumn, typeof(long), true); }
    private void SetReceiptIdImpl(long? value) { SetColumnValue(TypedTable.ReceiptIdColumn, value); }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptStaff), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }

  [Serializable, BindingBrowsable(false)]
  public class ReceiptStaffDataTable : EntityTable, IRdbTable
  {
    public ReceiptStaffDataTable() { }
    protected ReceiptStaffDataTable(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext) { }
    protected override DataRow NewRowFromBuilder(DataRowBuilder pRowBuilder) { return new ReceiptStaff(pRowBuilder); }
    protected override Type GetRowType() { return typeof(ReceiptStaff); }
    public override string DataSourceKeyName { get { return "default"; } }

    private DataColumn mIdColumn;
    /// <summary>
    /// Looked up on first access and kept for the table's lifetime. A null lookup result is not
    /// cached, so the next access retries.
    /// </summary>
    public DataColumn IdColumn { get { return mIdColumn ?? (mIdColumn = GetColumn("Id", true)); } }
    private DataColumn mReceiptIdColumn;
    public DataColumn ReceiptIdColumn { get { return mReceiptIdColumn ?? (mReceiptIdColumn = GetColumn("ReceiptId", true)); } }

    protected override TableMappingInfo CreateTableMappingInfo()
    {
      var mapping = new RdbTableMappingInfo(this);
      mapping.SourceOwnerName = "dbo";
      mapping.SourceTableName = "ReceiptStaff";
      mapping.ConcurrencyColumnName = "";
      mapping.SourceColumnNames = "*";
      var columnMappings = mapping.TableMapping.ColumnMappings;
      // Emptied first so that only the two same-name pairs added below remain in the mapping.
      columnMappings.Clear();
      columnMappings.Add("Id", "Id");
      columnMappings.Add("ReceiptId", "ReceiptId");
      return mapping;
    }
  }
}
