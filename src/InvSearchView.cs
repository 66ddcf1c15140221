/*
 * Wraps an inventory search data row so that callers rarely see null columns: string columns come
 * back trimmed or as an empty string, and numeric and boolean columns fall back to fixed defaults.
 * Next to the cost and price columns it keeps editable Temp copies in private fields. Each Temp
 * getter fills itself from the column value on its first read. _priceModified compares every
 * column with its Temp copy to report whether any edit now differs. QtyOnHand, QtyOnHand2,
 * QtySelected and StorePrice are plain properties kept on this object rather than overrides of
 * base columns.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
namespace Model {
  /// <summary>
  /// Runtime serialization includes this class's private fields, so pending Temp edits travel with
  /// the row.
  /// </summary>
  [Serializable]
  public sealed class InvSearchView : InvSearchViewDataRow {

    /// <summary>
    /// Chains to the builder constructor with a null builder, so both constructors share one base
    /// initialization path.
    /// </summary>
    private InvSearchView()
      : this(null) {
      
    }

    public InvSearchView(DataRowBuilder pRowBuilder) : 
            base(pRowBuilder) {      
      }

    /// <summary>
    /// Backs CostTemp. A null value means not yet filled, so the getter refills it from Cost on the
    /// next read, even after CostTemp was explicitly set to null.
    /// </summary>
    private decimal? _cost;

    private decimal? _price;

    private decimal? _priceLevel1;

    private decimal? _priceLevel2;

    private decimal? _priceLevel3;

    private decimal? _priceLevel4;

    private decimal? _priceLevel5;

    /// <summary>
    /// Each check compares nullable decimals with lifted equality, so 10.0 and 10.00 count as
    /// equal. For example, Cost 10.00 with CostTemp set to 12.50 returns true. Reading the Temp
    /// properties fills any empty ones, so calling this on an untouched row fills all seven and
    /// returns false. Because Cost and the price getters turn null into zero, a null column and a
    /// Temp value of 0 compare equal.
    /// </summary>
    public bool _priceModified
    {
      get {        
        if (!(this.Cost == this.CostTemp)) return true;
        if (!(this.Price == this.PriceTemp)) return true;
        if (!(this.PriceLevel1 == this.PriceLevel1Temp)) return true;
        if (!(this.PriceLevel2 == this.PriceLevel2Temp)) return true;
        if (!(this.PriceLevel3 == this.PriceLevel3Temp)) return true;
        if (!(this.PriceLevel4 == this.PriceLevel4Temp)) return true;
        if (!(this.PriceLevel5 == this.PriceLevel5Temp)) return true;
        return false;
      }
    }

    public override String Attribute
    {
      get {        
        // Null maps to an empty string and other values lose surrounding whitespace, so "  Red "
        // becomes "Red". Every string override below follows this rule.
        return (base.Attribute == null) ? "" : base.Attribute.Trim();
      }
    }

    public override String Attribute2
    {
      get {        
        return (base.Attribute2 == null) ? "" : base.Attribute2.Trim();
      }
    }

    public override String Category
    {
      get {        
        return (base.Category == null) ? "" : base.Category.Trim();
      }
    }

    /// <summary>
    /// Kept out of debugger variable views; it only backs QtyOnHand2.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Nullable<Int64> _qtyOnHand2;

    /// <summary>
    /// A missing company code reads as 0, so callers can use .Value without checking HasValue.
    /// </summary>
    public override Nullable<Int64> CompanyCode
    {
      get {
        if (!base.CompanyCode.HasValue)
          return 0;
        else
          return base.CompanyCode;
      }
    }

    /// <summary>
    /// A null cost reads as zero. That zero is also what CostTemp copies and what _priceModified
    /// compares against.
    /// </summary>
    public override Nullable<decimal> Cost
    {
      get {
        if (!base.Cost.HasValue)
          return Decimal.Zero;
        else
          return base.Cost;
      }
    }

    public Nullable<decimal> CostTemp
    {
      get {
        // Fills the Temp copy only once, so later changes to the column do not reach an edited or
        // already-read Temp value.
        if (!this._cost.HasValue)
          this._cost = this.Cost;
        return this._cost;
      }
      set {
        this._cost = value;
      }
    }

    public override String CreateUser
    {
      get {        
        return (base.CreateUser == null) ? "" : base.CreateUser.Trim();
      }
    }

    public override String Department
    {
      get {        
        return (base.Department == null) ? "" : base.Department.Trim();
      }
    }

    public override String Description
    {
      get {        
        return (base.Description == null) ? "" : base.Description.Trim();
      }
    }

    public override String Description2
    {
      get {        
        return (base.Description2 == null) ? "" : base.Description2.Trim();
      }
    }

    public override String Description3
    {
      get {        
        return (base.Description3 == null) ? "" : base.Description3.Trim();
      }
    }

    public override String Description4
    {
      get {        
        return (base.Description4 == null) ? "" : base.Description4.Trim();
      }
    }

    public override Nullable<bool> Inactive
    {
      get {
        // Inactive, IsARPayment, IsFlashItem and IsStyleMainItem all treat a missing flag as
        // false.
        if (!base.Inactive.HasValue)
          return false;
        else
          return base.Inactive;
      }
    }

    public override Nullable<bool> IsARPayment
    {
      get {
        if (!base.IsARPayment.HasValue)
          return false;
        else
          return base.IsARPayment;
      }
    }

    public override Nullable<bool> IsFlashItem
    {
      get {
        if (!base.IsFlashItem.HasValue)
          return false;
        else
          return base.IsFlashItem;
      }
    }

    public override Nullable<bool> IsStyleMainItem
    {
      get {
        if (!base.IsStyleMainItem.HasValue)
          return false;
        else
          return base.IsStyleMainItem;
      }
    }

    public override Nullable<bool> IsTaxable
    {
      get {
        // Unlike the other flags, a missing taxable flag defaults to true, so items are taxed
        // unless a false value is stored.
        if (!base.IsTaxable.HasValue)
          return true;
        else
          return base.IsTaxable;
      }
    }

    public override Nullable<int> Max
    {
      get {
        // Max and Min both read a missing limit as 0.
        if (!base.Max.HasValue)
          return 0;
        else
          return base.Max;
      }
    }

    public override String MfgPartNum
    {
      get {        
        return (base.MfgPartNum == null) ? "" : base.MfgPartNum.Trim();
      }
    }

    public override Nullable<int> Min
    {
      get {
        if (!base.Min.HasValue)
          return 0;
        else
          return base.Min;
      }
    }

    /// <summary>
    /// Msrp defaults to zero like the other money columns, but it has no Temp copy and is not part
    /// of _priceModified.
    /// </summary>
    public override Nullable<decimal> Msrp
    {
      get {
        if (!base.Msrp.HasValue)
          return Decimal.Zero;
        else
          return base.Msrp;
      }
    }

    public override Nullable<decimal> Price
    {
      get {
        if (!base.Price.HasValue)
          return Decimal.Zero;
        else
          return base.Price;
      }
    }

    /// <summary>
    /// The five price levels each default to zero and each pair with a Temp property that fills
    /// itself on first read, as CostTemp does.
    /// </summary>
    public override Nullable<decimal> PriceLevel1
    {
      get {
        if (!base.PriceLevel1.HasValue)
          return Decimal.Zero;
        else
          return base.PriceLevel1;
      }
    }

    public Nullable<decimal> PriceLevel1Temp
    {
      get {
        // Fills from PriceLevel1, which has already mapped null to zero, so after the first read
        // this field holds a value until it is set to null.
        if (!this._priceLevel1.HasValue)
          this._priceLevel1 = this.PriceLevel1;
        return this._priceLevel1;
      }
      set {
        this._priceLevel1 = value;
      }
    }

    public override Nullable<decimal> PriceLevel2
    {
      get {
        if (!base.PriceLevel2.HasValue)
          return Decimal.Zero;
        else
          return base.PriceLevel2;
      }
    }

    public Nullable<decimal> PriceLevel2Temp
    {
      get {
        if (!this._priceLevel2.HasValue)
          this._priceLevel2 = this.PriceLevel2;
        return this._priceLevel2;
      }
      set {
        this._priceLevel2 = value;
      }
    }

    public override Nullable<decimal> PriceLevel3
    {
      get {
        if (!base.PriceLevel3.HasValue)
          return Decimal.Zero;
        else
          return base.PriceLevel3;
      }
    }

    public Nullable<decimal> PriceLevel3Temp
    {
      get {
        if (!this._priceLevel3.HasValue)
          this._priceLevel3 = this.PriceLevel3;
        return this._priceLevel3;
      }
      set {
        this._priceLevel3 = value;
      }
    }

    public override Nullable<decimal> PriceLevel4
    {
      get {
        if (!base.PriceLevel4.HasValue)
          return Decimal.Zero;
        else
          return base.PriceLevel4;
      }
    }

    public Nullable<decimal> PriceLevel4Temp
    {
      get {
        if (!this._priceLevel4.HasValue)
          this._priceLevel4 = this.PriceLevel4;
        return this._priceLevel4;
      }
      set {
        this._priceLevel4 = value;
      }
    }

    public override Nullable<decimal> PriceLevel5
    {
      get {
        if (!base.PriceLevel5.HasValue)
          return Decimal.Zero;
        else
          return base.PriceLevel5;
      }
    }

    public Nullable<decimal> PriceLevel5Temp
    {
      get {
        if (!this._priceLevel5.HasValue)
          this._priceLevel5 = this.PriceLevel5;
        return this._priceLevel5;
      }
      set {
        this._priceLevel5 = value;
      }
    }

    /// <summary>
    /// Follows the same fill-on-first-read rule as CostTemp, starting from the zero-defaulted
    /// Price.
    /// </summary>
    public Nullable<decimal> PriceTemp
    {
      get {
        if (!this._price.HasValue)
          this._price = this.Price;
        return this._price;
      }
      set {
        this._price = value;
      }
    }

    /// <summary>
    /// QtyOnHand, QtySelected and StorePrice are auto-properties with no column behind them. They
    /// stay null until a caller assigns them.
    /// </summary>
    public Nullable<Int64> QtyOnHand
    {
      get;set;
    }

    public Nullable<Int64> QtyOnHand2
    {
      // Reads and writes the debugger-hidden field with no defaulting, so a missing quantity stays
      // null here.
      get { return _qtyOnHand2; }
      set { _qtyOnHand2 = value; }
    }

    public Nullable<Int64> QtySelected
    {
      get;set;
    }

    public override String Size
    {
      get {        
        return (base.Size == null) ? "" : base.Size.Trim();
      }
    }

    public override String Sku
    {
      get {        
        return (base.Sku == null) ? "" : base.Sku.Trim();
      }
    }

    /// <summary>
    /// StorePrice gets no zero default, unlike Price, so callers must handle null.
    /// </summary>
    public Nullable<decimal> StorePrice
    {
      get;set;
    }

    public override String Udf1
    {
      get {        
        return (base.Udf1 == null) ? "" : base.Udf1.Trim();
      }
    }

    public override String Udf2
    {
      get {        
        return (base.Udf2 == null) ? "" : base.Udf2.Trim();
      }
    }

    public override String Udf3
    {
      get {        
        return (base.Udf3 == null) ? "" : base.Udf3.Trim();
      }
    }

    public override String Udf4
    {
      get {        
        return (base.Udf4 == null) ? "" : base.Udf4.Trim();
      }
    }

    public override String Udf5
    {
      get {        
        return (base.Udf5 == null) ? "" : base.Udf5.Trim();
      }
    }

    public override String Vendor
    {
      get {        
        return (base.Vendor == null) ? "" : base.Vendor.Trim();
      }
    }

    public override String VendorItemNum
    {
      get {        
        // Trimmed like the other vendor fields, so padded stored values match plain search input.
        return (base.VendorItemNum == null) ? "" : base.VendorItemNum.Trim();
      }
    }
  }
}
