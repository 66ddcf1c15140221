/*
 * Defines the typed row for SODetail: a read-only Id, nullable key, quantity, money, date and text
 * fields, and read-only navigation to four parent entities. Every scalar property follows one
 * pattern. The getter lets GetInterceptor supply the value and otherwise reads the
 * SODetailDataTable column through TypedTable. The setter lets SetInterceptor handle the write and
 * otherwise calls SetColumnValue. Parent properties resolve through GetParent with a named
 * relation and the default query strategy. Fields are stored independently, and nothing here keeps
 * totals, discounts or quantities consistent with one another.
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
  public abstract class SODetailDataRow : Entity, IRdbEntity
  {
    /// <summary>
    /// Abstract, so rows are created as a concrete subclass; the builder is passed straight to
    /// Entity.
    /// </summary>
    protected SODetailDataRow(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    [BindingBrowsable(false)]
    public SODetailDataTable TypedTable { get { return (SODetailDataTable)Table; } }
    public static Type GetTableType() { return typeof(SODetailDataTable); }

    [DBDataType(typeof(long))]
    public long Id {
      // No setter: Id can be read, but this class gives no way to assign it.
      get { long v; if (GetInterceptor<long>("Id", GetIdImpl, out v)) return v; return GetIdImpl(); }
    }
    /// <summary>
    /// The false flag here, against true on every nullable property, matches the non-nullable long
    /// cast, which would throw if a null came back.
    /// </summary>
    private long GetIdImpl() { return (long)GetColumnValue(TypedTable.IdColumn, typeof(long), false); }

    [DBDataType(typeof(long))]
    public long? SOId {
      get { long? v; if (GetInterceptor<long?>("SOId", GetSOIdImpl, out v)) return v; return GetSOIdImpl(); }
      // When SetInterceptor returns true, the write counts as handled and SetSOIdImpl never runs,
      // so a hook can veto or replace the assignment.
      set { if (!SetInterceptor<long?>("SOId", value, SetSOIdImpl)) SetSOIdImpl(value); }
    }
    private long? GetSOIdImpl() { return (long?)GetColumnValue(TypedTable.SOIdColumn, typeof(long), true); }
    private void SetSOIdImpl(long? value) { SetColumnValue(TypedTable.SOIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? ItemNum {
      // ItemNum is a long here, unlike the string FlashItemNum further down; the two are separate
      // columns.
      get { long? v; if (GetInterceptor<long?>("ItemNum", GetItemNumImpl, out v)) return v; return GetItemNumImpl(); }
      set { if (!SetInterceptor<long?>("ItemNum", value, SetItemNumImpl)) SetItemNumImpl(value); }
    }
    private long? GetItemNumImpl() { return (long?)GetColumnValue(TypedTable.ItemNumColumn, typeof(long), true); }
    private void SetItemNumImpl(long? value) { SetColumnValue(TypedTable.ItemNumColumn, value); }

    [DBDataType(typeof(long))]
    public long? Quantity {
      // Quantity and QtyDelivered are long?, while QtyReceived, QtyDue, ReturnQty and QtyReturned
      // are decimal?. C# lifts long? to decimal? implicitly, so Quantity - QtyReceived compiles as
      // decimal? and is null whenever either side is null. With Quantity 5 and QtyReceived 2.5 it
      // gives 2.5.
      get { long? v; if (GetInterceptor<long?>("Quantity", GetQuantityImpl, out v)) return v; return GetQuantityImpl(); }
      set { if (!SetInterceptor<long?>("Quantity", value, SetQuantityImpl)) SetQuantityImpl(value); }
    }
    private long? GetQuantityImpl() { return (long?)GetColumnValue(TypedTable.QuantityColumn, typeof(long), true); }
    private void SetQuantityImpl(long? value) { SetColumnValue(TypedTable.QuantityColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? Price {
      get { decimal? v; if (GetInterceptor<decimal?>("Price", GetPriceImpl, out v)) return v; return GetPriceImpl(); }
      set { if (!SetInterceptor<decimal?>("Price", value, SetPriceImpl)) SetPriceImpl(value); }
    }
    /// <summary>
    /// The cast to decimal? works only if GetColumnValue returns a decimal or null; a boxed value
    /// of another type would throw InvalidCastException.
    /// </summary>
    private decimal? GetPriceImpl() { return (decimal?)GetColumnValue(TypedTable.PriceColumn, typeof(decimal), true); }
    private void SetPriceImpl(decimal? value) { SetColumnValue(TypedTable.PriceColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? ExtPrice {
      // ExtPrice is its own column, not computed. With Price 4.00 and Quantity 3, it holds
      // whatever was last set, and changing Quantity to 5 through this class leaves it as it was.
      get { decimal? v; if (GetInterceptor<decimal?>("ExtPrice", GetExtPriceImpl, out v)) return v; return GetExtPriceImpl(); }
      set { if (!SetInterceptor<decimal?>("ExtPrice", value, SetExtPriceImpl)) SetExtPriceImpl(value); }
    }
    private decimal? GetExtPriceImpl() { return (decimal?)GetColumnValue(TypedTable.ExtPriceColumn, typeof(decimal), true); }
    private void SetExtPriceImpl(decimal? value) { SetColumnValue(TypedTable.ExtPriceColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? QtyReceived {
      get { decimal? v; if (GetInterceptor<decimal?>("QtyReceived", GetQtyReceivedImpl, out v)) return v; return GetQtyReceivedImpl(); }
      // Setting QtyReceived does not reduce QtyDue; each setter writes just its own column unless
      // SetInterceptor takes the call.
      set { if (!SetInterceptor<decimal?>("QtyReceived", value, SetQtyReceivedImpl)) SetQtyReceivedImpl(value); }
    }
    private decimal? GetQtyReceivedImpl() { return (decimal?)GetColumnValue(TypedTable.QtyReceivedColumn, typeof(decimal), true); }
    private void SetQtyReceivedImpl(decimal? value) { SetColumnValue(TypedTable.QtyReceivedColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? QtyDue {
      // QtyDue is not derived from Quantity and QtyReceived here; code that changes either must
      // set it too if the three are to agree.
      get { decimal? v; if (GetInterceptor<decimal?>("QtyDue", GetQtyDueImpl, out v)) return v; return GetQtyDueImpl(); }
      set { if (!SetInterceptor<decimal?>("QtyDue", value, SetQtyDueImpl)) SetQtyDueImpl(value); }
    }
    private decimal? GetQtyDueImpl() { return (decimal?)GetColumnValue(TypedTable.QtyDueColumn, typeof(decimal), true); }
    private void SetQtyDueImpl(decimal? value) { SetColumnValue(TypedTable.QtyDueColumn, value); }

    [DBDataType(typeof(long))]
    public long? CompanyCode {
      get { long? v; if (GetInterceptor<long?>("CompanyCode", GetCompanyCodeImpl, out v)) return v; return GetCompanyCodeImpl(); }
      set { if (!SetInterceptor<long?>("CompanyCode", value, SetCompanyCodeImpl)) SetCompanyCodeImpl(value); }
    }
    private long? GetCompanyCodeImpl() { return (long?)GetColumnValue(TypedTable.CompanyCodeColumn, typeof(long), true); }
    private void SetCompanyCodeImpl(long? value) { SetColumnValue(TypedTable.CompanyCodeColumn, value); }

    [DBDataType(typeof(DateTime))]
    public DateTime? OrderCompleteDate {
      // Setting this date touches no quantity field; the row has no logic tying it to QtyDue or
      // QtyDelivered.
      get { DateTime? v; if (GetInterceptor<DateTime?>("OrderCompleteDate", GetOrderCompleteDateImpl, out v)) return v; return GetOrderCompleteDateImpl(); }
      set { if (!SetInterceptor<DateTime?>("OrderCompleteDate", value, SetOrderCompleteDateImpl)) SetOrderCompleteDateImpl(value); }
    }
    private DateTime? GetOrderCompleteDateImpl() { return (DateTime?)GetColumnValue(TypedTable.OrderCompleteDateColumn, typeof(DateTime), true); }
    private void SetOrderCompleteDateImpl(DateTime? value) { SetColumnValue(TypedTable.OrderCompleteDateColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? ReturnQty {
      // ReturnQty and QtyReturned are distinct columns of the same type, and this class never
      // copies one into the other.
      get { decimal? v; if (GetInterceptor<decimal?>("ReturnQty", GetReturnQtyImpl, out v)) return v; return GetReturnQtyImpl(); }
      set { if (!SetInterceptor<decimal?>("ReturnQty", value, SetReturnQtyImpl)) SetReturnQtyImpl(value); }
    }
    private decimal? GetReturnQtyImpl() { return (decimal?)GetColumnValue(TypedTable.ReturnQtyColumn, typeof(decimal), true); }
    private void SetReturnQtyImpl(decimal? value) { SetColumnValue(TypedTable.ReturnQtyColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? QtyReturned {
      get { decimal? v; if (GetInterceptor<decimal?>("QtyReturned", GetQtyReturnedImpl, out v)) return v; return GetQtyReturnedImpl(); }
      set { if (!SetInterceptor<decimal?>("QtyReturned", value, SetQtyReturnedImpl)) SetQtyReturnedImpl(value); }
    }
    private decimal? GetQtyReturnedImpl() { return (decimal?)GetColumnValue(TypedTable.QtyReturnedColumn, typeof(decimal), true); }
    private void SetQtyReturnedImpl(decimal? value) { SetColumnValue(TypedTable.QtyReturnedColumn, value); }

    [DBDataType(typeof(string))]
    public string Notes {
      // Strings pass through unchanged in both directions, null included, since the cast to string
      // accepts null.
      get { string v; if (GetInterceptor<string>("Notes", GetNotesImpl, out v)) return v; return GetNotesImpl(); }
      set { if (!SetInterceptor<string>("Notes", value, SetNotesImpl)) SetNotesImpl(value); }
    }
    private string GetNotesImpl() { return (string)GetColumnValue(TypedTable.NotesColumn, typeof(string), true); }
    private void SetNotesImpl(string value) { SetColumnValue(TypedTable.NotesColumn, value); }

    [DBDataType(typeof(string))]
    public string FlashDescription {
      // FlashDescription and FlashItemNum are plain strings stored alongside ItemNum; nothing here
      // checks them against it.
      get { string v; if (GetInterceptor<string>("FlashDescription", GetFlashDescriptionImpl, out v)) return v; return GetFlashDescriptionImpl(); }
      set { if (!SetInterceptor<string>("FlashDescription", value, SetFlashDescriptionImpl)) SetFlashDescriptionImpl(value); }
    }
    private string GetFlashDescriptionImpl() { return (string)GetColumnValue(TypedTable.FlashDescriptionColumn, typeof(string), true); }
    private void SetFlashDescriptionImpl(string value) { SetColumnValue(TypedTable.FlashDescriptionColumn, value); }

    [DBDataType(typeof(string))]
    public string FlashItemNum {
      get { string v; if (GetInterceptor<string>("FlashItemNum", GetFlashItemNumImpl, out v)) return v; return GetFlashItemNumImpl(); }
      set { if (!SetInterceptor<string>("FlashItemNum", value, SetFlashItemNumImpl)) SetFlashItemNumImpl(value); }
    }
    private string GetFlashItemNumImpl() { return (string)GetColumnValue(TypedTable.FlashItemNumColumn, typeof(string), true); }
    private void SetFlashItemNumImpl(string value) { SetColumnValue(TypedTable.FlashItemNumColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? DiscAmt {
      // DiscAmt and DiscPerc are independent columns: setting one never updates the other or
      // Price.
      get { decimal? v; if (GetInterceptor<decimal?>("DiscAmt", GetDiscAmtImpl, out v)) return v; return GetDiscAmtImpl(); }
      set { if (!SetInterceptor<decimal?>("DiscAmt", value, SetDiscAmtImpl)) SetDiscAmtImpl(value); }
    }
    private decimal? GetDiscAmtImpl() { return (decimal?)GetColumnValue(TypedTable.DiscAmtColumn, typeof(decimal), true); }
    private void SetDiscAmtImpl(decimal? value) { SetColumnValue(TypedTable.DiscAmtColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? OrigPrice {
      get { decimal? v; if (GetInterceptor<decimal?>("OrigPrice", GetOrigPriceImpl, out v)) return v; return GetOrigPriceImpl(); }
      set { if (!SetInterceptor<decimal?>("OrigPrice", value, SetOrigPriceImpl)) SetOrigPriceImpl(value); }
    }
    private decimal? GetOrigPriceImpl() { return (decimal?)GetColumnValue(TypedTable.OrigPriceColumn, typeof(decimal), true); }
    private void SetOrigPriceImpl(decimal? value) { SetColumnValue(TypedTable.OrigPriceColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? Cost {
      get { decimal? v; if (GetInterceptor<decimal?>("Cost", GetCostImpl, out v)) return v; return GetCostImpl(); }
      set { if (!SetInterceptor<decimal?>("Cost", value, SetCostImpl)) SetCostImpl(value); }
    }
    /// <summary>
    /// Cost is read and written like the price fields; no margin or total is computed from it here.
    /// </summary>
    private decimal? GetCostImpl() { return (decimal?)GetColumnValue(TypedTable.CostColumn, typeof(decimal), true); }
    private void SetCostImpl(decimal? value) { SetColumnValue(TypedTable.CostColumn, value); }

    [DBDataType(typeof(long))]
    public long? EmployeeId {
      // EmployeeId has its own column. The Employee property below resolves its parent through the
      // Employee_SODetail relation rather than by reading this value directly.
      get { long? v; if (GetInterceptor<long?>("EmployeeId", GetEmployeeIdImpl, out v)) return v; return GetEmployeeIdImpl(); }
      set { if (!SetInterceptor<long?>("EmployeeId", value, SetEmployeeIdImpl)) SetEmployeeIdImpl(value); }
    }
    private long? GetEmployeeIdImpl() { return (long?)GetColumnValue(TypedTable.EmployeeIdColumn, typeof(long), true); }
    private void SetEmployeeIdImpl(long? value) { SetColumnValue(TypedTable.EmployeeIdColumn, value); }

    [DBDataType(typeof(long))]
    public long? SaleCouponId {
      get { long? v; if (GetInterceptor<long?>("SaleCouponId", GetSaleCouponIdImpl, out v)) return v; return GetSaleCouponIdImpl(); }
      set { if (!SetInterceptor<long?>("SaleCouponId", value, SetSaleCouponIdImpl)) SetSaleCouponIdImpl(value); }
    }
    private long? GetSaleCouponIdImpl() { return (long?)GetColumnValue(TypedTable.SaleCouponIdColumn, typeof(long), true); }
    private void SetSaleCouponIdImpl(long? value) { SetColumnValue(TypedTable.SaleCouponIdColumn, value); }

    [DBDataType(typeof(decimal))]
    public decimal? DiscPerc {
      // The scale of DiscPerc is not fixed by this class: 10 and 0.10 are stored alike, so callers
      // must agree on one.
      get { decimal? v; if (GetInterceptor<decimal?>("DiscPerc", GetDiscPercImpl, out v)) return v; return GetDiscPercImpl(); }
      set { if (!SetInterceptor<decimal?>("DiscPerc", value, SetDiscPercImpl)) SetDiscPercImpl(value); }
    }
    private decimal? GetDiscPercImpl() { return (decimal?)GetColumnValue(TypedTable.DiscPercColumn, typeof(decimal), true); }
    private void SetDiscPercImpl(decimal? value) { SetColumnValue(TypedTable.DiscPercColumn, value); }

    [DBDataType(typeof(long))]
    public long? QtyDelivered {
      // Kept as a whole number like Quantity, unlike the decimal received and returned quantities.
      get { long? v; if (GetInterceptor<long?>("QtyDelivered", GetQtyDeliveredImpl, out v)) return v; return GetQtyDeliveredImpl(); }
      set { if (!SetInterceptor<long?>("QtyDelivered", value, SetQtyDeliveredImpl)) SetQtyDeliveredImpl(value); }
    }
    private long? GetQtyDeliveredImpl() { return (long?)GetColumnValue(TypedTable.QtyDeliveredColumn, typeof(long), true); }
    private void SetQtyDeliveredImpl(long? value) { SetColumnValue(TypedTable.QtyDeliveredColumn, value); }

    [RelationProperty("Employee_SODetail", QueryDirection.ToParent)]
    public Employee Employee {
      // Read-only navigation with no setter; GetInterceptor may supply the parent, otherwise
      // GetEmployeeImpl looks it up.
      get { Employee v; if (GetInterceptor<Employee>("Employee", GetEmployeeImpl, out v)) return v; return GetEmployeeImpl(); }
    }
    /// <summary>
    /// Each call hands GetParent the relation and PersistenceManager.DefaultQueryStrategy as it
    /// stands at that moment, so changing the default alters how later lookups are made.
    /// </summary>
    private Employee GetEmployeeImpl() { return GetParent<Employee>(EntityRelations.Employee_SODetail, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("Inventory_SODetail", QueryDirection.ToParent)]
    public Inventory Inventory {
      get { Inventory v; if (GetInterceptor<Inventory>("Inventory", GetInventoryImpl, out v)) return v; return GetInventoryImpl(); }
    }
    /// <summary>
    /// Same pattern as Employee, using the Inventory_SODetail relation.
    /// </summary>
    private Inventory GetInventoryImpl() { return GetParent<Inventory>(EntityRelations.Inventory_SODetail, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("SOHeader_SODetail", QueryDirection.ToParent)]
    public SOHeader SOHeader {
      get { SOHeader v; if (GetInterceptor<SOHeader>("SOHeader", GetSOHeaderImpl, out v)) return v; return GetSOHeaderImpl(); }
    }
    /// <summary>
    /// Resolves the parent header through SOHeader_SODetail; SOId is a separate scalar on the row.
    /// </summary>
    private SOHeader GetSOHeaderImpl() { return GetParent<SOHeader>(EntityRelations.SOHeader_SODetail, PersistenceManager.DefaultQueryStrategy); }

    [RelationProperty("SaleCouponHeader_SODetail", QueryDirection.ToParent)]
    public SaleCouponHeader SaleCouponHeader {
      get { SaleCouponHeader v; if (GetInterceptor<SaleCouponHeader>("SaleCouponHeader", GetSaleCouponHeaderImpl, out v)) return v; return GetSaleCouponHeaderImpl(); }
    }
    /// <summary>
    /// Uses SaleCouponHeader_SODetail; the scalar SaleCouponId above is read independently of this
    /// lookup.
    /// </summary>
    private SaleCouponHeader GetSaleCouponHeaderImpl() { return GetParent<SaleCouponHeader>(EntityRelations.SaleCouponHeader_SODetail, PersistenceManager.DefaultQueryStrategy); }

    /// <summary>
    /// Built with typeof(SODetail), the concrete entity, not this abstract row type. It is static
    /// readonly and created once when the class is initialized.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SODetail), "Id", typeof(long), false, true, false, DataSourceAccessType.ReadWrite);
  }
}
