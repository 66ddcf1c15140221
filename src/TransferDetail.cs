/*
 * Sealed row class that adds no members of its own to TransferDetailDataRow.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public sealed class TransferDetail : TransferDetailDataRow
  {
    private TransferDetail() : this(null) { }
    public TransferDetail(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }
  }
}
