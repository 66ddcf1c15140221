/*
 * Turns a generated data row into a service order entity with a factory, display fields and money
 * totals. Create makes the row, gives it an id and adds it to the persistence manager before it
 * fills in defaults. Most read-only properties reach through related entities or nullable columns
 * inside try/catch. When a value is missing they fall back to an empty string, false, zero or null
 * instead of throwing. TotalDue, Margin and MarginPerc all build on TotalActualRounded, and the
 * static getNextDocNum finds the highest service number for a company and location and returns the
 * next one.
 */
using System;
using System.ComponentModel;
using System.Security.Principal;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Newtonsoft.Json;
using AppHelper;

namespace Model {
  [Serializable]
  sealed public class ServiceHeader : ServiceHeaderDataRow {

    // private constructor to prevent its use - necessary as Entity clonning is done through Object.MemberwiseClone which doesn't call the constructor
    private ServiceHeader() : this(null){}

    /// <summary>
    /// ServiceHeaderDataTable.NewRowFromBuilder calls this constructor, so every row that table
    /// creates is a ServiceHeader.
    /// </summary>
    public ServiceHeader(DataRowBuilder pRowBuilder) : base(pRowBuilder) {}

    /// <summary>
    /// Factory method for creating new entities
    /// </summary>
    public static ServiceHeader Create(PersistenceManager pPersMgr, long? companyCode, long? invGroupId, string locationId, long? serviceNum) {

      // create and add to manager
      var entity = (ServiceHeader)pPersMgr.CreateEntity(typeof(ServiceHeader));
      // The id is generated before AddToManager runs, so the entity already has its key when it
      // joins the manager.
      pPersMgr.GenerateId(entity, ServiceHeaderDataRow.IdEntityColumn);
      entity.AddToManager();
      
      // defaults
      entity.Comments = "";
      entity.CompanyCode = companyCode;
      entity.CompleteDate = null;
      entity.CustomerCode = null;
      entity.EmployeeId = null;
      entity.EstCompleteDate = null;
      entity.EstimateHeaderId = null;
      entity.InvGroupId = invGroupId;
      entity.IsComplete = false;
      entity.IsPoGenerated = false;
      entity.IsTaxInclusive = false;
      entity.IsVoided = false;
      entity.LocationId = locationId;
      entity.PriorityLevel = 50;
      entity.ReceiptDiscAmt = 0;
      entity.SaleCouponId = null;
      entity.ServiceNum = serviceNum;
      entity.ServiceObjectId = null;
      entity.StartDate = null;
      // Status goes through the overriding setter further down, which can stamp StatusModifyDate
      // when the stored value differs from the empty string. The next line then sets
      // StatusModifyDate to null, so keep these two lines in this order for a new order to start
      // with no status time.
      entity.Status = "";
      entity.StatusModifyDate = null;
      entity.SubTotalActual = null;
      entity.SubTotalEstimate = null;
      entity.TaxActual = null;
      entity.TaxEstimate = null;
      entity.TaxGroupId = null;
      entity.TechnicianCode = null;
      entity.TotalActual = null;
      entity.TotalEstimate = null;

      return entity;
    }

    /// <summary>
    /// Decimal.Round rounds midpoints to the even digit, so a TotalActual of 12.345 gives 12.34 and
    /// 12.355 gives 12.36. A null TotalActual throws on .Value and the catch leaves 0.
    /// </summary>
    public decimal TotalActualRounded {
      get {
        decimal value = new decimal(0.00);
        try {
          value = Decimal.Round(this.TotalActual.Value, 2);
        }
        catch { }
        return value;
      }
    }
    public string ReceiptStoreName {
      get {
        try {
          return CompanyLocation.StoreName;
        }
        catch {
          return "";
        }
      }
    }
    public string StoreName {
      get {
        string strTemp = "";
        try {
          strTemp = this.InvGroup.DisplayName.Trim();
        }
        catch { }
        return strTemp;
      }
    }
    public string WkstName {
      get {
        string strTemp = "";
        try {
          strTemp = this.CompanyLocation.StoreNum;
        }
        catch { }
        return strTemp;
      }
    }
    /// <summary>
    /// Joins the trimmed store number and ServiceNum with no separator, so "12 " and 345 give
    /// "12345". A null ServiceNum prints as an empty string, giving just "12".
    /// </summary>
    public string ServiceNum_Wkst {
      get {
        string strTemp = "";
        try {
          strTemp = this.WkstName.Trim() + ServiceNum.ToString();
        }
        catch { }
        return strTemp;
      }
    }
    public string StartDate_ToShortDate {
      get {
        string strTemp = "";
        try {
          strTemp = this.StartDate.Value.ToShortDateString();
        }
        catch { }
        return strTemp;
      }
    }
    public string EmployeeName {
      get {
        string strTemp = "";
        try {
          strTemp = this.Employee.FullName;
        }
        catch { }
        return strTemp;
      }
    }
    public string EmployeeUserName {
      get {
        string strTemp = "";
        try {
          strTemp = this.Employee.UserName;
        }
        catch { }
        return strTemp;
      }
    }
    public string TechnicianName {
      get {
        string strTemp = "";
        try {
          strTemp = this.Employee_1.FullName;
        }
        catch { }
        return strTemp;
      }
    }
    public string TechnicianUsername {
      get {
        string strTemp = "";
        try {
          strTemp = this.Employee_1.UserName;
        }
        catch { }
        return strTemp;
      }
    }
    public string CustomerLast_FirstName {
      get {
        string strTemp = "";
        try {
          strTemp = this.Customer.Last_FirstName;
        }
        catch { }
        return strTemp;
      }
    }
    public string CustomerAddress1 {
      get {
        string strTemp = "";
        try {
          strTemp = this.Customer.Address1;
        }
        catch { }
        return strTemp;
      }
    }
    public string CustomerPhone {
      get {
        string strTemp = "";
        try {
          strTemp = this.Customer.Phone;
        }
        catch { }
        return strTemp;
      }
    }
    public string CustomerMobile {
      get {
        string strTemp = "";
        try {
          strTemp = this.Customer.Mobile;
        }
        catch { }
        return strTemp;
      }
    }
    public bool? CustomerTaxExemptStatus {
      get {
        bool? blTemp = false;
        try {
          blTemp = this.Customer.IsTaxExempt;
        }
        catch { }
        return blTemp;
      }
    }
    public string ItemDescriptor1 {
      get {
        string strTemp = "";
        try {
          strTemp = this.ServiceObject.ItemDescriptor1.Trim();
        }
        catch { }
        return strTemp;
      }
    }
    public string ItemDescriptor2 {
      get {
        string strTemp = "";
        try {
          strTemp = this.ServiceObject.ItemDescriptor2.Trim();
        }
        catch { }
        return strTemp;
      }
    }
    public string ItemDescriptor3 {
      get {
        string strTemp = "";
        try {
          strTemp = this.ServiceObject.ItemDescriptor3.Trim();
        }
        catch { }
        return strTemp;
      }
    }
    public string ItemDescriptor4 {
      get {
        string strTemp = "";
        try {
          strTemp = this.ServiceObject.ItemDescriptor4.Trim();
        }
        catch { }
        return strTemp;
      }
    }
    public string ItemDescriptor5 {
      get {
        string strTemp = "";
        try {
          strTemp = this.ServiceObject.ItemDescriptor5.Trim();
        }
        catch { }
        return strTemp;
      }
    }
    /// <summary>
    /// The relation is read only when EstimateHeaderId holds a value, so an order without an
    /// estimate returns an empty string. EstimateNum_Wkst_Label uses the same check, so its whole
    /// label is empty in that case.
    /// </summary>
    public string EstimateNum_Wkst {
      get {
        string strTemp = "";
        try {
          if (this.EstimateHeaderId.HasValue) strTemp = this.EstimateHeader.EstimateNum_Wkst;
        }
        catch { }
        return strTemp;
      }
    }
    public string EstimateNum_Wkst_Label {
      get {
        string strTemp = "";
        try {
          if (this.EstimateHeaderId.HasValue) strTemp = "From Estiamte: " + this.EstimateHeader.EstimateNum_Wkst;
        }
        catch { }
        return strTemp;
      }
    }
    public string Address1 {
      get {
        string strTemp = "";
        try {
          strTemp = this.InvGroup.Address1;
        }
        catch { }
        return strTemp;
      }
    }
    public string CityStateZip {
      get {
        string strTemp = "";
        try {
          strTemp = this.InvGroup.CityStateZip;
        }
        catch { }
        return strTemp;
      }
    }
    public string Phone {
      get {
        string strTemp = "";
        try {
          strTemp = this.InvGroup.Phone;
        }
        catch { }
        return strTemp;
      }
    }
    /// <summary>
    /// Sums DiscAmount over ServiceDetails and ServiceWorks, then turns a positive sum into its
    /// negative by subtracting it from zero. Discounts of 5 and 3 give -8, while a sum of 0 or less
    /// comes back as is. A failure partway through a loop returns the partial sum.
    /// </summary>
    public decimal DiscAmountTotal {
      get {
        decimal value = new decimal(0.00);
        try {
          foreach (ServiceDetail rd in this.ServiceDetails) {
            value += rd.DiscAmount;
          }
          foreach (ServiceWork rd in this.ServiceWorks) {
            value += rd.DiscAmount;
          }
          
          decimal discLimit = new decimal(0.00);
          if (value > discLimit) {
            value = discLimit - value;
          }
        }
        catch { }
        
        return value;
      }
    }
    /// <summary>
    /// For a tax-inclusive order TaxActual is taken out, so 110 with 10 tax gives 100. A null
    /// SubTotalActual gives 0. A null TaxActual on such an order returns the unadjusted subtotal,
    /// because value is already set when the second .Value throws. SubTotalEstAdj follows the same
    /// rules for the estimate columns.
    /// </summary>
    public decimal SubTotalActualAdj {
      get {
        decimal value = 0;
        try {
          value = this.SubTotalActual.Value;
          if (this.IsTaxInclusive == true)
            value -= this.TaxActual.Value;
        }
        catch {
        }
        return value;
      }
    }
    public decimal SubTotalEstAdj {
      get {
        decimal value = 0;
        try {
          value = this.SubTotalEstimate.Value;
          if (this.IsTaxInclusive == true)
            value -= this.TaxEstimate.Value;
        }
        catch {
        }
        return value;
      }
    }
    public decimal TotalPayments {
      get {
        decimal value = new decimal(0.00);
        try {
          foreach (ServiceTender r in this.ServiceTenders) {
            if (r.Amount.HasValue) {
              value += r.Amount.Value;
            }
          }
          
        }
        catch { }
        return value;
      }
    }
    public decimal TotalDue {
      get {
        decimal value = new decimal(0.00);
        try {
          value = this.TotalActualRounded - this.TotalPayments;
        }
        catch { }
        return value;
      }
    }
    /// <summary>
    /// The sum is kept in a local and assigned only at the end, so a failure in either loop returns
    /// 0 rather than a partial total.
    /// </summary>
    public decimal TotalCost {
      get {
        decimal value = new decimal(0.00);
        try {
          decimal dTotalCost = new decimal(0.00);
          foreach (ServiceDetail rd in this.ServiceDetails) {
            dTotalCost += rd.ExtCost;
          }
          foreach (ServiceWork rd in this.ServiceWorks) {
            dTotalCost += rd.LaborCostExt;
          }
          value = dTotalCost;
        }
        catch { }
        return value;
      }
    }
    public decimal Margin {
      get {
        decimal value = new decimal(0.00);
        try {
          value = this.TotalActualRounded - this.TotalCost;
        }
        catch { }
        return value;
      }
    }
    /// <summary>
    /// A fraction, not a percentage: a margin of 30 on 100.00 gives 0.3. A rounded total of 0
    /// raises DivideByZeroException, which is caught and leaves 0.
    /// </summary>
    public decimal MarginPerc {
      get {
        decimal value = new decimal(0.00);
        try {
          value = this.Margin / this.TotalActualRounded;
        }
        catch { }
        return value;
      }
    }
    /// <summary>
    /// True when the order itself is marked complete. Otherwise it is true only if every
    /// ServiceWork has IsCompleted true, so an order with no work rows counts as complete.
    /// </summary>
    public bool ServicesComplete {
      get {
        bool value = true;
        try {
          if (this.IsComplete != true) {
            foreach (ServiceWork swEntity in this.ServiceWorks) {
              if (swEntity.IsCompleted != true) {
                value = false;
                break;
              }
            }            
          }
        }
        catch { }
        return value;
      }
    }
    /// <summary>
    /// A CompleteDate equal to dtNullValue is handled like a null one, and the count runs to
    /// DateTime.Today, which has no time part: a start three days ago at 06:00 gives 2.75. The
    /// result is rounded to two places, and a null StartDate gives 0.
    /// </summary>
    public double DaysIn {
      get {
        double value = 0;
        try {
          DateTime dtNullValue = new DateTime(2009,1,1);
          if (this.CompleteDate == null || this.CompleteDate == dtNullValue) {
            value = System.DateTime.Today.Subtract(this.StartDate.Value).TotalDays;
          }
          else {
            value = this.CompleteDate.Value.Subtract(this.StartDate.Value).TotalDays;
          }
          value = Math.Round(value, 2);
        }
        catch { }
        return value;
      }
    }
    /// <summary>
    /// StatusModifyDate is stamped with local time only when the value changes, so setting the same
    /// status again keeps the earlier stamp. StatusTime measures elapsed time from that stamp.
    /// </summary>
    public override string Status {
      get {
        return base.Status;
      }
      
      set {
        if (base.Status != value) {
          this.StatusModifyDate = DateTime.Now;
        }
        base.Status = value;
      }
    }
    public TimeSpan? StatusTime {
      get {
        TimeSpan? value = null;
        try {
          value = DateTime.Now.Subtract(this.StatusModifyDate.Value);
        }
        catch { }
        return value;
      }
    }
    /// <summary>
    /// Reads the company code from pArgs[0] and the location from pArgs[1]. The query sorts
    /// ServiceNum in descending order, so the entity GetEntity returns is taken as the highest; an
    /// existing 1042 yields 1043. The answer comes back wrapped in a cReceiptNum.
    /// </summary>
    [AllowRpc]
    public static object getNextDocNum(IPrincipal pPrincipal, PersistenceManager pPm, params object[] pArgs) {
      cReceiptNum rN = new cReceiptNum();
      // 1000 is used when there are fewer than two arguments, when no numbered order exists for the
      // company and location, or when the lookup fails.
      long serviceNum = 1000;
      try {
        if (pArgs.Length > 1) {
          long? companyCode = (long?)pArgs[0];
          string locationId = (string)pArgs[1];
          
          RdbQuery rdbQuery = new RdbQuery(typeof(ServiceHeader));
          rdbQuery.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
          rdbQuery.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
          rdbQuery.AddOrderBy(ServiceHeaderDataRow.ServiceNumEntityColumn, ListSortDirection.Descending);
          var serviceHeader = pPm.GetEntity<ServiceHeader>(rdbQuery, QueryStrategy.Normal);
          // A null result, a null entity, or a row with a null CompanyCode or ServiceNum keeps the
          // default.
          if (serviceHeader != null)
            if (!serviceHeader.IsNullEntity)
              if (serviceHeader.CompanyCode.HasValue && serviceHeader.ServiceNum.HasValue)
                serviceNum = serviceHeader.ServiceNum.Value + 1;
        }
      }
      catch (Exception ex) {
        // The exception travels back on the result instead of being thrown, and DocNum is still
        // set.
        rN.Exception = ex;
      }
      rN.DocNum = serviceNum;
      return rN;
    }
  }
}
