/*
 * Extends the generated sales order header row with a factory that assigns a generated id and sets
 * many fields to blank, zero, false or null defaults. It adds a remote call that computes the next
 * document number for a company and location. It also adds read-only values derived from related
 * customer, employee, location, purchase order, transfer, detail and payment rows. Most of these
 * values read the related rows on every access. InvGroupName and Workstation instead cache a
 * trimmed name together with the key it was read for.
 */
using System;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;


namespace Model {
  [Serializable()]
	public sealed class SOHeader : SOHeaderDataRow {
    /// <summary>
    /// Cache for InvGroupName: the trimmed group name and the InvGroupId it was read for.
    /// </summary>
    private long? storeId;
    private String storeName;
    /// <summary>
    /// Cache for Workstation: the trimmed store number and the LocationId it was read for.
    /// </summary>
    private String wkstName;
    private String locId;

		private SOHeader() : this(null) {}
    public SOHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder) {}

    /// <summary>
    /// The id is generated before AddToManager, and only then are the defaults set. SONum stays
    /// null here, and getNextDocNum counts up from the highest SONum already stored.
    /// </summary>
    public static SOHeader Create(PersistenceManager pPersMgr, long? companyCode, long? employeeId, long? invGroupId, String locationId) {
      var entity = (SOHeader) pPersMgr.CreateEntity(typeof(SOHeader));
      pPersMgr.GenerateId(entity, SOHeader.IdEntityColumn);
			entity.AddToManager();
			entity.CompanyCode = companyCode;
			entity.CustNotes = string.Empty;
			entity.CustTerms = string.Empty;
			entity.Notes1 = String.Empty;
			entity.Notes2 = String.Empty;
			entity.Notes3 = String.Empty;
			entity.Notes4 = String.Empty;
			entity.NotesLong = string.Empty;
			entity.LocationId = locationId;
			entity.SONum = null;
			entity.BillToAddressId = null;
			entity.CashierId = null;
      entity.EmployeeId = employeeId;
			entity.TaxGroupId = null;
			entity.CustomerCode = null;
			entity.VendorId = null;
			entity.EstimateHeaderId = null;
			entity.InvGroupId = invGroupId;
			entity.ShipToAddressId = null;
			entity.SaleCouponId = null;
			entity.DropShip = false;
			entity.FillThroughPO = false;
			entity.IsInvoice = false;
			entity.IsTaxInclusive = false;
			entity.IsVoided = false;
			entity.OrderComplete = false;
			entity.UseReserved = false;
			entity.RequestFill = false;
			entity.ShipToCustomer = false;
			entity.ReceiptDiscAmt = 0.0M;
			entity.SoDiscAmt = 0.0M;
			entity.SubTotal = 0.0M;
			entity.Tax = 0.0M;
			entity.Total = 0.0M;
      entity.OrderDate = null;
      entity.OrderDueDate = null;
      entity.OrderCompleteDate = null;
      return entity;
		}

    public String CashierUsername {
      get { return Employee_1.UserName ?? String.Empty; }
    }

    public String CustomerAddress1 {
      get { return Customer.Address1 ?? String.Empty; }
    }

    public String CustomerAddress2 {
      get { return Customer.Address2 ?? String.Empty; }
    }

    public String CustomerCity {
      get { return Customer.City ?? String.Empty; }
    }

    public String CustomerCityStateZip {
      get { return Customer.CityStateZip ?? String.Empty; }
    }

    public String CustomerName {
      get { return Customer.FullName ?? String.Empty; }
    }

    public String CustomerPhone {
      get { return Customer.Phone ?? String.Empty; }
    }

    public String CustomerState {
      get { return Customer.State ?? String.Empty; }
    }

    public String CustomerZip {
      get { return Customer.Zip ?? String.Empty; }
    }

    public String EmployeeUsername {
      get { return Employee.UserName ?? String.Empty; }
    }

    public String InvGroupName {
      // Reloads the name when the cached name is empty or the cached id differs from InvGroupId;
      // otherwise it returns the cached value.
      get {if (storeName == "" || storeId != InvGroupId) { storeName = InvGroup.DisplayName.Trim(); storeId = InvGroupId;} return storeName; }
    }

    public String Workstation {
      // Reloads the store number when the cached name is empty or LocationId has changed.
      get {if (wkstName == "" || locId != LocationId) { wkstName = CompanyLocation.StoreNum.Trim(); locId = LocationId;} return wkstName; }
    }

    [AllowRpc]
    public static object getNextDocNum(System.Security.Principal.IPrincipal pPrincipal, PersistenceManager pPm, params Object[] pArgs) {
      var retVal = new cReceiptNum();
      long newDocNum = 1000;
      try {
        if (pArgs.Length > 1) {
          var compCode = (long?) pArgs[0];
          var locationId = (string) pArgs[1];
          var query = new RdbQuery(typeof(SOHeader));
          query.AddClause(SOHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, compCode);
          query.AddClause(SOHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
          query.AddOrderBy(SOHeader.SONumEntityColumn, System.ComponentModel.ListSortDirection.Descending);
          var soHeader = pPm.GetEntity<SOHeader>(query, QueryStrategy.Normal);
          if (soHeader != null && !soHeader.IsNullEntity && soHeader.CompanyCode != null && soHeader.SONum != null)
              newDocNum = soHeader.SONum.Value + 1;
        }
      } catch (Exception e) { retVal.Exception = e; }
      retVal.DocNum = newDocNum;
      return retVal;
    }

    /// <summary>
    /// Purchase orders take precedence: if any exist, the order is filled when every status starts
    /// with "Closed". Transfers are checked only without purchase orders, and all of them must be
    /// received. With neither, it returns false.
    /// </summary>
    public Boolean isFilled { get {
            var retVal = true;
            if (POHeaders.Count > 0) {
                retVal = (POHeaders.FirstOrDefault(x => !x.Status.StartsWith("Closed")) != null ? false : true);
            } else if (TransferHeaders.Count > 0) { 
                retVal = (TransferHeaders.FirstOrDefault(x => x.IsReceived == false) != null ? false : true);
            } else { retVal = false; }
            return retVal; }}

    public Boolean inStock { get; set; }

    /// <summary>
    /// True only when the order has neither purchase orders nor transfers.
    /// </summary>
    public Boolean pullInStock { get {
            if (POHeaders.Count > 0) {
                return false;
            } else if (TransferHeaders.Count > 0) {
                return false;
            } else return true;}}

    public String SaleCouponName {
      get { if (SaleCouponId.HasValue) return SaleCouponHeader.DisplayName ?? String.Empty; else return String.Empty; }
    }

    public String SoNumFull {
      // A missing SONum shows as 0, so store number "12" with no SONum gives "12 0".
      get { return WkstName.Trim() + " " + (SONum ?? 0).ToString(); }
    }

    public String StoreName {
      get { return InvGroup.DisplayName ?? String.Empty; }
    }

    /// <summary>
    /// Subtotal 110 with receipt discount 10 and inclusive tax 5 gives 95; the tax is subtracted
    /// only when IsTaxInclusive is true.
    /// </summary>
    public Decimal SubTotalAdj {
      get { Decimal retVal = SubTotal ?? 0.00M;
              if (ReceiptDiscAmt != null) {retVal -= ReceiptDiscAmt.Value;}
              if (IsTaxInclusive == true) {retVal -= Tax.Value;}
              return retVal;
      }
    }

    public Decimal TotalDiscounts {
      get { decimal total = 0;
          // Only lines whose unit price is below the original price count; a line with original
          // price 10, price 8, quantity 3 and extended price 24 adds 6.
          var detailWithDiscounts = from x in SODetails where x.OrigPrice > x.Price select x;
          foreach (var soItem in detailWithDiscounts)
              total += ((soItem.OrigPrice ?? 0) * (soItem.Quantity ?? 0)) - (soItem.ExtPrice ?? 0);
          return total;}
    }

    public Decimal TotalDeposits {
      // Payments with no amount count as zero.
      get { return SOPayments.Sum(x => x.Amount ?? 0.00M); }
    }

    public String WkstName {
      get { return CompanyLocation.StoreNum ?? String.Empty; }
    }

    /// <summary>
    /// Total 100 with deposits of 30 and 20 gives 50; the result goes negative when deposits exceed
    /// the total.
    /// </summary>
    public Decimal TotalDue { get { return (Total ?? 0.00M) - TotalDeposits; } }

    public String EstimateNum_Wkst { get; set; }
	}
}
