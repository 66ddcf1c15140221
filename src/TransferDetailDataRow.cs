/*
 * Holds the abstract base row for TransferDetail, which exposes a read-only long Id. The value
 * comes from an interceptor when one handles the read and otherwise straight from the Id column of
 * TransferDetailDataTable, reached by casting the row's Table.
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
  public abstract class TransferDetailDataRow : Entity, IRdbEntity
  {
    protected TransferDetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public TransferDetailDataTable TypedTable { get { return (TransferDetailDataTable)Table; } }
    public static Type GetTableType() { return typeof(TransferDetailDataTable); }

    [DBDataType(typeof(long))]
    public long Id {
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransferDetail), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }
}
