/*
 * Extends the receipt header data row with a factory, point-of-sale display properties, value
 * equality and a remotely callable lookup of the next receipt number. Create asks the
 * PersistenceManager for a new entity, gives it a generated id, attaches it and then fills in
 * defaults. Most display getters follow a link such as CompanyLocation, Customer or Employee, and
 * fall back to "" or null when that lookup throws. Setting ReceiptType to Held stamps
 * ReceiptDateTime, which HeldAge measures from. getNextReceiptNum returns its number, and any
 * exception it caught, in a cReceiptNum.
 */
using System;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using dr = Model.ReceiptHeaderDataRow;

namespace Model {
  [Serializable]
  public sealed class ReceiptHeader : ReceiptHeaderDataRow {

    #region Constructors and Factory Method

    // Prevent direct creation using the "new" operator.
    private ReceiptHeader() : this(null) { }

    /// <summary>
    /// Rows are built from a DataRowBuilder handed to the base row; the private parameterless
    /// constructor forwards null as the builder.
    /// </summary>
    public ReceiptHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder) { }

    /// <summary>
    /// Factory method which automatically registers the
    /// new entity with the PersistenceManager
    /// </summary>
    public static ReceiptHeader Create
      (PersistenceManager pPersMgr, long? companyCode, string locationId, 
      long receiptNum, long? receiptType, long? employeeId) {

      // The steps run in a fixed order: create, assign a generated key to IdEntityColumn, then
      // attach; every default below is written to the already attached entity.
      ReceiptHeader lEntity = (ReceiptHeader)pPersMgr.CreateEntity(typeof(ReceiptHeader));
      pPersMgr.GenerateId(lEntity, ReceiptHeader.IdEntityColumn);
      lEntity.AddToManager();

      // Money totals start at zero, free-text fields at "", and optional links (customer, loyalty,
      // estimate, void, coupon, tax group) at null.
      lEntity.Archived = false;
      lEntity.ChangeDue = 0;
      lEntity.CompanyCode = companyCode;
      lEntity.CreatedBy = employeeId;
      lEntity.CustomerCode = null;
      lEntity.DiscPerc = 0;
      lEntity.DiscReason = "";
      lEntity.EstimateHeaderId = null;
      lEntity.HasBeenHeld = false;
      lEntity.LocationId = locationId;
      lEntity.LoyaltyId = null;
      lEntity.LoyaltyPointsEarned = null;
      lEntity.Notes1 = "";
      lEntity.Notes2 = "";
      lEntity.Notes3 = "";
      lEntity.Notes4 = "";
      lEntity.NotesLong = "";
      lEntity.OrigRecId = null;
      lEntity.OrigSoId = null;

      // ReceiptType is assigned after this line through the overriding setter, so a Held
      // receiptType replaces this null with the current time; swapping the two assignments would
      // erase that stamp.
      lEntity.ReceiptDateTime = null;
      lEntity.ReceiptDiscAmt = null;
      lEntity.ReceiptNum = receiptNum;
      lEntity.ReceiptType = receiptType;
      lEntity.ReferalName = "";
      lEntity.ReferalTypeId = null;
      lEntity.RestockingFee = null;
      lEntity.SaleCouponId = null;
      lEntity.SubTotal = 0;
      lEntity.Tax = 0;
      lEntity.TaxGroupId = null;
      lEntity.TenderAmount = 0;
      lEntity.Total = 0;
      lEntity.TotalARPayments = 0;
      lEntity.TotalSales = 0;
      lEntity.VoidBy = null;
      lEntity.VoidReason = "";
      lEntity.VoidTime = null;

      // Each date comes from its own DateTime.Now call in local time, so the two values can differ
      // by a few ticks.
      lEntity.CreateDate = DateTime.Now;
      lEntity.ModifyDate = DateTime.Now;


      return lEntity;
    }

    #endregion

    #region Properties for POS


      /// <summary>
      /// A missing CompanyLocation, or a null Address1 that makes Trim throw, is swallowed and the
      /// result stays "".
      /// </summary>
      public string Address1 {
      get {
        string address1 = "";
        try {
          address1 = this.CompanyLocation.Address1.Trim();
        } catch {}
        return address1;
      }
    }

    public string Address2 {
      get {
        string address2 = "";
        try {
          address2 = this.CompanyLocation.Address2.Trim();
        } catch { }
        return address2;
      }
    }

    public string City {
      get {
        string city = "";
        try {
          city = this.CompanyLocation.City.Trim();
        } catch { }
        return city;
      }
    }

    /// <summary>
    /// For example, "Springfield", "IL" and "62701" give "Springfield, IL 62701"; when all three
    /// are empty the result is a comma followed by two spaces.
    /// </summary>
    public string CityStateZip {
      get {
        return City + ", " + State + " " + Zip;
      }
    }

    public string Country {
      get {
        string strCountry = "";
        try {
          strCountry = this.CompanyLocation.Country.Trim();
        } catch { }
        return strCountry;
      }
    }

    /// <summary>
    /// Customer is only followed when CustomerCode is set; otherwise, or when the lookup throws,
    /// the name is "".
    /// </summary>
    public string CustomerName {
      get {
        string strCustomerName = "";
        try {
          if (this.CustomerCode != null)
            strCustomerName = this.Customer.Last_FirstName;
        } catch { }
        return strCustomerName;
      }
    }

    public string CustomerEmail {
      get {
        string strCustomerEmail = "";
        try {
          if (this.CustomerCode != null)
            strCustomerEmail = this.Customer.Email;
        } catch { }
        return strCustomerEmail;
      }
    }

    /// <summary>
    /// Only Held receipts get an age, built from the time since ReceiptDateTime; zero parts are
    /// left out, so 1 day, 3 hours and 0 minutes give "1 d, 3 h", and under a minute gives "".
    /// </summary>
    public string HeldAge {
      get {
        string strAge = "";
        try {
          if (this.HasBeenHeld == true) {
            DateTime heldDate = Convert.ToDateTime(this.ReceiptDateTime);
            System.TimeSpan t = DateTime.Now.Subtract(heldDate);
            if (t.Days > 0) {
              strAge = strAge + t.Days.ToString() + " d";
            }
            if (t.Hours > 0) {
              // The separator is added only once an earlier part has been written, so the text
              // never starts with a comma.
              if (strAge != "") strAge += ", ";
              strAge = strAge + t.Hours.ToString()+ " h";
            }
            if (t.Minutes > 0) {
              if (strAge != "") strAge += ", ";
              strAge = strAge + t.Minutes.ToString() + " m";
            }
          }
        } catch { }
        return strAge;
      }
    }

    public long? InvGroupId {
      get {
        long? invGroupId = null;
        try {
          invGroupId = this.CompanyLocation.InvGroupId;
        } catch { }

        return invGroupId;
      }
    }

    /// <summary>
    /// A store number of "12 " and receipt 1005 give "12-1005"; without a location WkstName is "",
    /// giving "-1005".
    /// </summary>
    public string ReceiptNumFull {
      get {
        string receiptNumFull = "";
        try {
          receiptNumFull = this.WkstName + "-" + this.ReceiptNum.ToString();
        } catch { }
        return receiptNumFull;
      }
    }

    /// <summary>
    /// Setting the type to Held stamps ReceiptDateTime with the current time, which HeldAge later
    /// measures from.
    /// </summary>
    public override long? ReceiptType {
      get {
        return base.ReceiptType;
      }
      set {
        // The timestamp is written before the base value, and it is written again each time Held
        // is assigned.
        if (value == eReceiptType.Held) this.ReceiptDateTime = DateTime.Now;
        base.ReceiptType = value;
      }
    }

    public string State {
      get {
        string state = "";
        try {
          state = this.CompanyLocation.State.Trim();
        } catch { }
        return state;
      }
    }

    /// <summary>
    /// Unlike the neighbouring getters, this one has no try block, so a failing CompanyLocation
    /// lookup reaches the caller.
    /// </summary>
    public string StoreName {
      get {
        return this.CompanyLocation.StoreName;
      }
    }

    /// <summary>
    /// Null amounts count as zero; a 50.00 subtotal with a 5.00 receipt discount gives 45.00.
    /// </summary>
    public decimal SubTotalAdj {
      get {
        return (this.SubTotal ?? 0) - (this.ReceiptDiscAmt ?? 0);
      }
    }

    /// <summary>
    /// Lines with a null Quantity are skipped; an exception while enumerating ends the loop and
    /// returns the sum reached so far.
    /// </summary>
    public decimal TotalItemCount {
      get {
        decimal decTotalItemCount = 0;
        try {
          foreach (ReceiptDetail rd in this.ReceiptDetails) {
            if (rd.Quantity != null) decTotalItemCount += (decimal)rd.Quantity;
          }
        } catch { }
        return decTotalItemCount;
      }              
    }

    /// <summary>
    /// The store number, trimmed, is used as the workstation prefix in ReceiptNumFull; a null
    /// StoreNum or a failed lookup gives "".
    /// </summary>
    public string WkstName {
      get {
        string strStoreNum;
        try {
          strStoreNum = (this.CompanyLocation.StoreNum ?? string.Empty).Trim();
        } catch {
          strStoreNum = string.Empty;
        }
        return strStoreNum;
      }
    }

    public string Zip {
      get {
        string strZip = "";
        try {
            strZip = this.CompanyLocation.Zip.Trim();
        } catch {}
        return strZip;
      }
    }

    /// <summary>
    /// For returns the discount reported is the restocking fee. Otherwise it is the sum of
    /// OrigPrice * Quantity - ExtPrice per line plus ReceiptDiscAmt; e.g. 2 x 10.00 sold for 18.00
    /// with a 1.00 receipt discount gives 3.00.
    /// </summary>
    public decimal TotalDiscounts {
      get {
        decimal decTotalDiscount = 0;
        // A null RestockingFee makes the cast throw, which is caught, leaving the result at 0.
        if (this.ReceiptType == eReceiptType.Return) {
          try {
            decTotalDiscount = (decimal)RestockingFee;
          } catch { }
        }
        else {
          foreach (ReceiptDetail rd in this.ReceiptDetails) {
            // Each line has its own try block, so a line with a null price or quantity adds
            // nothing instead of aborting the whole total.
            try {
              decimal decDetailDiscAmt = (decimal)rd.OrigPrice * (decimal)rd.Quantity;
              decDetailDiscAmt -= (decimal)rd.ExtPrice;
              decTotalDiscount += decDetailDiscAmt;
            } catch { }
          }
          // A null ReceiptDiscAmt is skipped the same way, leaving only the line discounts.
          try {
            decTotalDiscount += (decimal)ReceiptDiscAmt;
          } catch { }
        }
        return decTotalDiscount;
      }
    }

    /// <summary>
    /// Employee is only followed when CreatedBy is set; otherwise the name is "".
    /// </summary>
    public string CashierUserName {
      get {
        string cashierName = "";
        try {
          if (this.CreatedBy != null)
            cashierName = this.Employee.UserName;
        } catch { }
        return cashierName;
      }
    }

    public string EstimateNum_Wkst {
      get {
        string estimateNum_Wkst = "";
        try {
          if (this.EstimateHeaderId != null)
            estimateNum_Wkst = this.EstimateHeader.EstimateNum_Wkst;
        } catch { }
        return estimateNum_Wkst;
      }
    }

    public string SaleCouponName {
      get {
        string saleCouponName = "";
        try {
          if (this.SaleCouponId != null)
            saleCouponName = this.SaleCouponHeader.DisplayName.Trim();
        } catch { }
        return saleCouponName;
      }
    }

    public int? ReceiptDiscLine {
      get {
        int? receiptDiscLine = null;
        try {
          receiptDiscLine = this.CompanyLocation.ReceiptDiscLine;
        } catch { }
        return receiptDiscLine;
      }
    }

    /// <summary>
    /// Null, LayawayPayment, ServiceOrder, LayawayPaidOff and any unlisted value all fall through
    /// to "Invalid Receipt Type".
    /// </summary>
    public string ReceiptTypeString {
      get {
        switch (this.ReceiptType) {
          case eReceiptType.Sale:
            return "Sale";
          case eReceiptType.Return:
            return "Return";
          case eReceiptType.Cancelled:
            return "Cancelled";
          case eReceiptType.Void:
            return "Void";
          case eReceiptType.Defective:
            return "Defective";
          case eReceiptType.Held:
            return "Held";
          case eReceiptType.LostSale:
            return "LostSale";
          case eReceiptType.Demo:
            return "Demo";
          case eReceiptType.Recalled:
            return "Recalled";
          case eReceiptType.SalesOrder:
            return "SalesOrder";
          default:
            return "Invalid Receipt Type";
        }
      }
    }

    /// <summary>
    /// Operator precedence makes this the product of the number, creator and location hashes and
    /// the detail count, plus the tender and staff counts. All of these are inputs that Equals
    /// requires to match, so receipts it treats as equal get the same hash.
    /// </summary>
    public override int GetHashCode() {
      return ReceiptNum.GetHashCode() * CreatedBy.GetHashCode() * LocationId.GetHashCode() *
        ReceiptDetails.Count + ReceiptTenders.Count + ReceiptStaffs.Count;
    }

    /// <summary>
    /// Two ReceiptHeaders are equal when number, creator, location and the detail, tender and staff
    /// counts match and every detail, tender and staff of this receipt is contained in the other's
    /// collections. Objects of other types fall back to base equality.
    /// </summary>
    public override bool Equals(Object obj) {
      if (obj == null) return false;
      if (obj.GetType() == typeof(ReceiptHeader)) {
        ReceiptHeader Rcpt = (ReceiptHeader)obj;
        if (ReceiptNum == Rcpt.ReceiptNum && CreatedBy == Rcpt.CreatedBy && LocationId == Rcpt.LocationId &&
          ReceiptDetails.Count == Rcpt.ReceiptDetails.Count && ReceiptTenders.Count == Rcpt.ReceiptTenders.Count &&
          ReceiptStaffs.Count == Rcpt.ReceiptStaffs.Count) {
          // Containment is checked only from this receipt's collections into the other's, using
          // each collection's own Contains.
          foreach (ReceiptDetail RcptDet in ReceiptDetails) {
            if (!Rcpt.ReceiptDetails.Contains(RcptDet)) {
              return false;
            }
          }
          foreach (ReceiptTender RcptTen in ReceiptTenders) {
            if (!Rcpt.ReceiptTenders.Contains(RcptTen)) {
              return false;
            }
          }
          foreach (ReceiptStaff RcptStf in ReceiptStaffs) {
            if (!Rcpt.ReceiptStaffs.Contains(RcptStf)) {
              return false;
            }
          }
          return true;
        } else return false; 
      } else  return base.Equals(obj);
    }

    /// <summary>
    /// Callable by RPC. pArgs[0] is the company code and pArgs[1] the location id; with fewer than
    /// two arguments the result is 1000. The query sorts that location's receipts by number
    /// descending and keeps the first, so a highest number of 1042 yields 1043.
    /// </summary>
    [AllowRpc]
    public static object getNextReceiptNum(System.Security.Principal.IPrincipal pPrincipal,
        PersistenceManager pPm, params object[] pArgs) {

      long lngNextDoc = 1000;
      cReceiptNum cls = new cReceiptNum();

      try {
        if (pArgs.Length > 1) {
          long? compCode = (long?)pArgs[0];
          string locId = (string)pArgs[1];

          RdbQuery lQuery = new RdbQuery(typeof(ReceiptHeader));
          lQuery.AddClause(dr.CompanyCodeEntityColumn, EntityQueryOp.EQ, compCode);
          lQuery.AddClause(dr.LocationIdEntityColumn, EntityQueryOp.EQ, locId);
          lQuery.AddOrderBy(dr.ReceiptNumEntityColumn, System.ComponentModel.ListSortDirection.Descending);

          ReceiptHeader rcpt = pPm.GetEntity<ReceiptHeader>(lQuery, QueryStrategy.Normal);
          // With no matching receipt, a null entity, or a null CompanyCode, the default of 1000 is
          // kept.
          if (rcpt != null)
            if (!rcpt.IsNullEntity)
              if (rcpt.CompanyCode != null)
                lngNextDoc = rcpt.ReceiptNum + 1;
        }
      } catch (Exception ex) {
        // The exception is returned to the caller instead of thrown, and DocNum is still filled
        // with whatever lngNextDoc held, so callers must check Exception before using the number.
        cls.Exception = ex;
      }

      cls.DocNum = lngNextDoc;
      return cls;
    }

    #endregion
  }

  /// <summary>
  /// GetMapping builds a throwaway table instance only to produce its mapping info.
  /// </summary>
  public class ReceiptHeaderDT : ReceiptHeaderDataTable {
    public static TableMappingInfo GetMapping() {
      ReceiptHeaderDT lTable = new ReceiptHeaderDT();
      return lTable.CreateTableMappingInfo();
    }
  }

  /// <summary>
  /// Carries the result of getNextReceiptNum back to the caller: DocNum is the proposed number and
  /// Exception is any error caught while finding it.
  /// </summary>
  public class cReceiptNum {
    public cReceiptNum() { }

    public long DocNum { get; set; }

    public Exception Exception { get; set; }

  }

  /// <summary>
  /// These int constants are compared against the nullable long ReceiptType; 9 and 11 to 100 have
  /// no name, and assigning Held (5) is what triggers the timestamp in the ReceiptType setter.
  /// </summary>
  public class eReceiptType {
    public const int Sale = 0;
    public const int Return = 1;
    public const int Cancelled = 2;
    public const int Void = 3;
    public const int Defective = 4;
    public const int Held = 5;
    public const int LostSale = 6;
    public const int Demo = 7;
    public const int Recalled = 8;
    public const int LayawayPayment = 10;
    public const int SalesOrder = 101;
    public const int ServiceOrder = 102;
    public const int LayawayPaidOff = 103;
  }
}
