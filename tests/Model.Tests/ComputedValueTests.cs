/*
 * Builds related entities through one persistence manager, saves them, then reads each one back
 * through a second, untouched manager and checks the values the entity computes: trimmed and
 * joined address text, names pulled from linked customers, employees, groups and coupons, and
 * totals summed over detail, payment and work rows. The small factory helpers only add rows to pm;
 * nothing reaches storage until a test calls pm.SaveChanges, so every link must be set before that
 * call. Some tests then change a loaded entity in memory and check that its computed values follow
 * without another save.
 */
using System;
using IdeaBlade.Persistence;
using Xunit;

namespace Model.Tests
{
  /// <summary>The values each entity computes from its own and its related rows, read through a fresh manager.</summary>
  public class ComputedValueTests
  {
    /// <summary>
    /// Every test writes through pm and reads through fresh, so the asserted values come from
    /// loaded rows rather than from the instances the test just set up.
    /// </summary>
    readonly PersistenceManager pm = new PersistenceManager();
    readonly PersistenceManager fresh = new PersistenceManager();

    /// <summary>
    /// Adds an unsaved location whose store name is always Main; receipt tests expect their
    /// InvGroupId to come from the group id given here.
    /// </summary>
    CompanyLocation Location(string storeNum, long? invGroupId = null)
    {
      var loc = Db.New<CompanyLocation>(pm, CompanyLocationDataRow.LocationIdEntityColumn);
      loc.StoreNum = storeNum;
      loc.StoreName = "Main";
      loc.InvGroupId = invGroupId;
      return loc;
    }

    InvGroup Group(string name)
    {
      var g = Db.New<InvGroup>(pm, InvGroupDataRow.InvGroupIdEntityColumn);
      g.DisplayName = name;
      return g;
    }

    /// <summary>
    /// FullName is Full followed by the user name, so service tests expect Full tia and Full ray as
    /// the employee and technician names.
    /// </summary>
    Employee Employee(string userName)
    {
      var e = Db.New<Employee>(pm, EmployeeDataRow.EmployeeIdEntityColumn);
      e.UserName = userName;
      e.FullName = "Full " + userName;
      return e;
    }

    SaleCouponHeader Coupon(string name)
    {
      var c = Db.New<SaleCouponHeader>(pm, SaleCouponHeaderDataRow.IdEntityColumn);
      c.DisplayName = name;
      return c;
    }

    /// <summary>
    /// Creates a customer named Ann Lee with an address whose first line carries surrounding
    /// spaces; tests that read it expect 5 Pine, so the address is trimmed on the way out. The
    /// address and the customer share the given company code.
    /// </summary>
    Customer Customer(long company)
    {
      var a = Addresses.Create(pm, company);
      (a.Address1, a.Address2, a.City, a.State, a.Zip, a.Country) = (" 5 Pine ", "Apt 2", "Reno", "NV", "89501", "US");
      var c = Model.Customer.Create(pm, company);
      (c.FirstName, c.LastName, c.Email, c.Phone, c.Mobile, c.AddressId) = ("Ann", "Lee", "ann@example.com", "555-1", "555-2", a.AddressId);
      return c;
    }

    [Fact]
    public void AddressesFillFromTheirZipCode()
    {
      // The linked address leaves its own city, state, zip and country null and points at this zip
      // row, the own address has stray spaces, and the dangling one points at a zip id with no
      // row.
      var zip = Db.New<ZipCodes>(pm, ZipCodesDataRow.ZipIdEntityColumn);
      (zip.City, zip.State, zip.Zip, zip.Country) = ("Austin", "TX", "78701", "US");
      var linked = Addresses.Create(pm, 4001L);
      (linked.City, linked.State, linked.Zip, linked.Country, linked.ZipId) = (null, null, null, null, zip.ZipId);
      var own = Addresses.Create(pm, 4001L);
      (own.City, own.State, own.Zip) = ("Dallas ", " TX", "75201");
      var dangling = Addresses.Create(pm, 4001L);
      (dangling.City, dangling.ZipId) = (null, 987654321L);
      pm.SaveChanges();

      var a = Db.Get<Addresses>(fresh, AddressesDataRow.AddressIdEntityColumn, linked.AddressId);
      // The text comes from the zip row, Austin, TX 78701 and US, although the address itself
      // stored none of it; the test also expects ZipId to read back null.
      Assert.Equal(("Austin, TX 78701", "US"), (a.CityStateZip, a.Country));
      Assert.Null(a.ZipId);
      // The spaces around Dallas and TX are dropped before the parts are joined as City, State
      // Zip.
      Assert.Equal("Dallas, TX 75201", Db.Get<Addresses>(fresh, AddressesDataRow.AddressIdEntityColumn, own.AddressId).CityStateZip);
      // With no city and a zip id that matches no row, the text is empty rather than a bare comma.
      Assert.Equal("", Db.Get<Addresses>(fresh, AddressesDataRow.AddressIdEntityColumn, dangling.AddressId).CityStateZip);
    }

    [Fact]
    public void CustomerReadsAddressStoresAndParentTerms()
    {
      // The parent holds the account terms; the child names it through ParentCustCode and sets
      // none of its own.
      var parent = Model.Customer.Create(pm, 4002L);
      (parent.AllowOnAccount, parent.CustomerDiscPerc, parent.CustPriceLevel, parent.GlobalDiscPerc) = (true, 5m, 2L, 3m);
      (parent.IsCatgDisc, parent.IsGlobalDisc, parent.UsePriceLevel) = (true, true, true);
      var c = Customer(4002L);
      (c.InvGroupIdCreate, c.InvGroupIdLast, c.ParentCustCode) = (Group("North").InvGroupId, Group("South").InvGroupId, parent.CustomerCode);
      // A customer with no parent, address or groups, used to show the fallbacks.
      var own = Model.Customer.Create(pm, 4002L);
      own.CustomerDiscPerc = 7m;
      pm.SaveChanges();

      var x = Db.Get<Customer>(fresh, CustomerDataRow.CustomerCodeEntityColumn, c.CustomerCode);
      Assert.Equal(("5 Pine", "Apt 2", "Reno", "NV", "89501", "US", "Reno, NV 89501"), (x.Address1, x.Address2, x.City, x.State, x.Zip, x.Country, x.CityStateZip));
      // FullName joins first then last name with a comma, and Last_FirstName joins them the other
      // way round; the store names are the display names of the groups set as InvGroupIdCreate and
      // InvGroupIdLast.
      Assert.Equal(("Ann, Lee", "Lee, Ann", "North", "South"), (x.FullName, x.Last_FirstName, x.StoreNameCreate, x.StoreNameLast));
      // The lower-case accessors return the parent's terms, read through the child.
      Assert.Equal((true, 5m, 2L, 3m, true, true, true), (x.allowOnAccount.Value, x.customerDiscPerc.Value, x.custPriceLevel.Value,
        x.globalDiscPerc.Value, x.isCatgDisc.Value, x.isGlobalDisc.Value, x.usePriceLevel.Value));
      var o = Db.Get<Customer>(fresh, CustomerDataRow.CustomerCodeEntityColumn, own.CustomerCode);
      // Without a parent the customer's own 7 percent is used and the flags read false; with no
      // address CityStateZip still keeps its separators, a comma and two spaces, and
      // StoreNameCreate is empty.
      Assert.Equal((7m, false, false, ",  ", ""), (o.customerDiscPerc.Value, o.allowOnAccount.Value, o.usePriceLevel.Value, o.CityStateZip, o.StoreNameCreate));
    }

    [Fact]
    public void CustomerAddressLabel()
    {
      // The first link reuses the helper customer's address, which has a second line; the second
      // link uses a new address without one.
      var c = Customer(4003L);
      var withLine2 = CustomerAddress.Create(pm, 4003L, c.CustomerCode, c.AddressId.Value);
      var a = Addresses.Create(pm, 4003L);
      (a.Address1, a.City, a.State, a.Zip) = ("9 Oak", "Reno", "NV", "89502");
      var oneLine = CustomerAddress.Create(pm, 4003L, c.CustomerCode, a.AddressId);
      pm.SaveChanges();

      var x = Db.Get<CustomerAddress>(fresh, CustomerAddressDataRow.IdEntityColumn, withLine2.Id);
      // Label lines are joined with Environment.NewLine: street, second line, then City, State
      // Zip; Country is kept out of the label.
      Assert.Equal(string.Join(Environment.NewLine, "5 Pine", "Apt 2", "Reno, NV 89501"), x.AddressLabel);
      Assert.Equal("US", x.Country);
      // An empty second line is left out, so the label has two lines rather than a blank middle
      // one.
      Assert.Equal(string.Join(Environment.NewLine, "9 Oak", "Reno, NV 89502"), Db.Get<CustomerAddress>(fresh, CustomerAddressDataRow.IdEntityColumn, oneLine.Id).AddressLabel);
    }

    [Fact]
    public void InventoryNamesAndExtendedSku()
    {
      var category = Db.New<Categories>(pm, CategoriesDataRow.CategoryCodeEntityColumn);
      category.Description = "Shirts";
      var department = Departments.Create(pm, 4004L, "Apparel");
      // The style row is the parent; item points at it through StyleParentItemNum.
      var style = Inventory.Create(pm, 4004L);
      style.Sku = "SHIRT";
      var item = Inventory.Create(pm, 4004L);
      (item.Sku, item.Size, item.Attribute, item.StyleParentItemNum) = ("SHIRT-M", " M ", "RED", style.ItemNum);
      (item.CategoryCode, item.DepartmentCode) = (category.CategoryCode, department.DepartmentCode);
      var lone = Inventory.Create(pm, 4004L);
      (lone.Sku, lone.Attribute2) = ("CAP", "BLUE");
      pm.SaveChanges();

      var x = Db.Get<Inventory>(fresh, InventoryDataRow.ItemNumEntityColumn, item.ItemNum);
      // ExtendedSku takes the parent's SHIRT, not the item's own SHIRT-M, then the trimmed size
      // and the attribute: SHIRT + M + RED. Category and department names come from their rows,
      // and OrdQty starts at 0.
      Assert.Equal(("SHIRTMRED", "SHIRT", "Shirts", "Apparel", 0m), (x.ExtendedSku, x.StyleParentSku, x.CategoryName, x.DepartmentName, x.OrdQty.Value));
      // OrdQty reads the orderQty field, so setting the field shows at once.
      x.orderQty = 2m;
      Assert.Equal(2m, x.OrdQty);
      var l = Db.Get<Inventory>(fresh, InventoryDataRow.ItemNumEntityColumn, lone.ItemNum);
      // Without a parent the item's own sku CAP is joined with Attribute2 BLUE, and StyleParentSku
      // is empty.
      Assert.Equal(("CAPBLUE", ""), (l.ExtendedSku, l.StyleParentSku));
    }

    [Fact]
    public void InvSearchViewTrimsDefaultsAndTracksPriceEdits()
    {
      var category = Db.New<Categories>(pm, CategoriesDataRow.CategoryCodeEntityColumn);
      category.Description = " Tools ";
      var item = Inventory.Create(pm, 4005L);
      (item.Sku, item.Attribute, item.Cost, item.Price, item.IsTaxable, item.Max, item.CategoryCode) = ("HAM", " RED ", null, 5m, null, null, category.CategoryCode);
      pm.SaveChanges();

      var v = Db.Get<InvSearchView>(fresh, InvSearchViewDataRow.ItemNumEntityColumn, item.ItemNum);
      // Text comes back trimmed, with an empty size, cost 0, IsTaxable true, Max 0 and the company
      // code of the item.
      Assert.Equal(("HAM", "RED", "Tools", "", 0m, 5m, true, 0, 4005L), (v.Sku, v.Attribute, v.Category, v.Size, v.Cost.Value, v.Price.Value, v.IsTaxable.Value, v.Max.Value, v.CompanyCode.Value));
      // _priceModified follows PriceLevel3Temp: a value turns it true, and clearing it back to
      // null turns it false again.
      Assert.False(v._priceModified);
      v.PriceLevel3Temp = 4m;
      Assert.True(v._priceModified);
      v.PriceLevel3Temp = null;
      Assert.False(v._priceModified);
    }

    [Fact]
    public void ReceiptHeaderLocationCustomerAndTotals()
    {
      var loc = Location(" 12 ", 9L);
      (loc.Address1, loc.Address2, loc.City, loc.State, loc.Zip, loc.Country, loc.ReceiptDiscLine) = (" 1 A St ", "Suite 2", "Austin", "TX", "78701", "US", 3);
      var estimate = Db.New<EstimateHeader>(pm, EstimateHeaderDataRow.IdEntityColumn);
      estimate.EstimateNum_Wkst = "12-77";
      var r = ReceiptHeader.Create(pm, 4006L, loc.LocationId, 1042L, 0L, Employee("jdoe").EmployeeId);
      (r.CustomerCode, r.EstimateHeaderId, r.SaleCouponId, r.SubTotal, r.ReceiptDiscAmt) = (Customer(4006L).CustomerCode, estimate.Id, Coupon(" Spring ").Id, 50m, 5m);
      // Each tuple is quantity, original price and extended price; the first line is discounted
      // from 2 × 10 = 20 down to 18.
      foreach (var (qty, orig, ext) in new[] { (2m, 10m, 18m), (1m, 5m, 5m) })
      {
        var d = Db.New<ReceiptDetail>(pm, ReceiptDetailDataRow.IdEntityColumn);
        (d.ReceiptId, d.Quantity, d.OrigPrice, d.ExtPrice) = (r.Id, qty, orig, ext);
      }
      // A return, type 1, with a restocking fee and no lines, customer or cashier.
      var ret = ReceiptHeader.Create(pm, 4006L, loc.LocationId, 1043L, 1L, null);
      ret.RestockingFee = 4m;
      pm.SaveChanges();

      var x = Db.Get<ReceiptHeader>(fresh, ReceiptHeaderDataRow.IdEntityColumn, r.Id);
      Assert.Equal(("1 A St", "Suite 2", "Austin", "TX", "78701", "US", "Austin, TX 78701"), (x.Address1, x.Address2, x.City, x.State, x.Zip, x.Country, x.CityStateZip));
      // WkstName is the trimmed store number 12, and ReceiptNumFull joins it to the receipt number
      // with a hyphen: 12-1042.
      Assert.Equal(("Main", "12", "12-1042", 9L, 3), (x.StoreName, x.WkstName, x.ReceiptNumFull, x.InvGroupId.Value, x.ReceiptDiscLine.Value));
      Assert.Equal(("Lee, Ann", "ann@example.com", "jdoe", "12-77", "Spring", "Sale"), (x.CustomerName, x.CustomerEmail, x.CashierUserName, x.EstimateNum_Wkst, x.SaleCouponName, x.ReceiptTypeString));
      // SubTotalAdj is 50 less the 5 receipt discount. TotalItemCount sums the quantities 2 + 1.
      // TotalDiscounts adds the line savings 20 − 18 = 2 and 5 − 5 = 0 to the 5 receipt discount,
      // giving 7.
      Assert.Equal((45m, 3m, 7m), (x.SubTotalAdj, x.TotalItemCount, x.TotalDiscounts));

      var y = Db.Get<ReceiptHeader>(fresh, ReceiptHeaderDataRow.IdEntityColumn, ret.Id);
      // For the return the only discount figure is the 4 restocking fee; the missing customer and
      // cashier read as empty strings, and type 1 reads Return.
      Assert.Equal((4m, "Return", "", ""), (y.TotalDiscounts, y.ReceiptTypeString, y.CustomerName, y.CashierUserName));
      // Headers compare equal when they are the same receipt, even across managers, and unequal
      // for a different one.
      Assert.True(y.Equals(Db.Reload<ReceiptHeader>(ReceiptHeaderDataRow.IdEntityColumn, ret.Id)));
      Assert.False(y.Equals(x));
      // An unsaved header with the same company, location, number and creator as x is still not
      // equal to it, in either direction.
      var withoutLines = ReceiptHeader.Create(fresh, 4006L, x.LocationId, 1042L, 0L, x.CreatedBy);
      Assert.Equal((false, false), (withoutLines.Equals(x), x.Equals(withoutLines)));

      // Setting ReceiptType to 5 stamps ReceiptDateTime with the current time.
      x.ReceiptType = 5;
      Assert.InRange(x.ReceiptDateTime.Value, DateTime.Now.AddSeconds(-5), DateTime.Now);
      x.HasBeenHeld = true;
      // Back-dated by 1 day, 2 hours, 3 minutes and 10 seconds; HeldAge shows days, hours and
      // minutes and drops the seconds.
      x.ReceiptDateTime = DateTime.Now.AddMinutes(-(24 * 60 + 2 * 60 + 3)).AddSeconds(-10);
      Assert.Equal(("1 d, 2 h, 3 m", "Held"), (x.HeldAge, x.ReceiptTypeString));
    }

    [Fact]
    public void SOHeaderPartiesStoreAndTotals()
    {
      var so = SOHeader.Create(pm, 4007L, Employee("sam").EmployeeId, Group(" West ").InvGroupId, Location("7").LocationId);
      (so.CashierId, so.CustomerCode, so.SONum, so.SaleCouponId) = (Employee("cal").EmployeeId, Customer(4007L).CustomerCode, 31L, Coupon("Fall").Id);
      (so.SubTotal, so.ReceiptDiscAmt, so.Tax, so.IsTaxInclusive, so.Total) = (100m, 10m, 8m, true, 108m);
      // Each tuple is original price, price, quantity and extended price.
      foreach (var (orig, price, qty, ext) in new[] { (10m, 8m, 3m, 24m), (5m, 5m, 1m, 5m) })
      {
        var d = SODetail.Create(pm, 4007L, 1L, qty);
        (d.SOId, d.OrigPrice, d.Price, d.ExtPrice) = (so.Id, orig, price, ext);
      }
      // Two deposits, 20 and 30, against the order.
      SOPayment.Create(pm, 20m, 4007L, "7", so.Id, null, "Cash");
      SOPayment.Create(pm, 30m, 4007L, "7", so.Id, null, "Card");
      pm.SaveChanges();

      var x = Db.Get<SOHeader>(fresh, SOHeaderDataRow.IdEntityColumn, so.Id);
      Assert.Equal(("Ann, Lee", "5 Pine", "Apt 2", "Reno", "NV", "89501", "Reno, NV 89501", "555-1"),
        (x.CustomerName, x.CustomerAddress1, x.CustomerAddress2, x.CustomerCity, x.CustomerState, x.CustomerZip, x.CustomerCityStateZip, x.CustomerPhone));
      // StoreName keeps the group's spaces while InvGroupName trims them; SoNumFull joins
      // workstation 7 and number 31 with a space.
      Assert.Equal(("sam", "cal", " West ", "West", "7", "7", "7 31", "Fall"),
        (x.EmployeeUsername, x.CashierUsername, x.StoreName, x.InvGroupName, x.Workstation, x.WkstName, x.SoNumFull, x.SaleCouponName));
      // With no purchase orders or transfers linked, the order is not filled and pullInStock is
      // true.
      Assert.Equal((false, true), (x.isFilled, x.pullInStock));
      // SubTotalAdj is 100 − 10 discount − 8 inclusive tax = 82. The line discounts 30 − 24 and 5
      // − 5 give 6, without the header discount. Deposits are 20 + 30 = 50, and TotalDue is Total
      // 108 − 50 = 58.
      Assert.Equal((82m, 6m, 50m, 58m), (x.SubTotalAdj, x.TotalDiscounts, x.TotalDeposits, x.TotalDue));
    }

    [Fact]
    public void SOHeaderFilledThroughPurchaseOrdersOrTransfers()
    {
      // One order is served by purchase orders and the other by a transfer; both use location L.
      var byPo = SOHeader.Create(pm, 4008L, null, null, "L");
      var byTransfer = SOHeader.Create(pm, 4008L, null, null, "L");
      // One closed and one open purchase order, so the order is not filled yet.
      var po = new[] { "Closed", "Open" };
      foreach (var status in po)
      {
        var h = Db.New<POHeader>(pm, POHeaderDataRow.IdEntityColumn);
        (h.SOId, h.Status) = (byPo.Id, status);
      }
      var t = TransferHeader.Create(pm, 4008L);
      t.SOId = byTransfer.Id;
      pm.SaveChanges();

      var x = Db.Get<SOHeader>(fresh, SOHeaderDataRow.IdEntityColumn, byPo.Id);
      var y = Db.Get<SOHeader>(fresh, SOHeaderDataRow.IdEntityColumn, byTransfer.Id);
      // Once any purchase order or transfer is linked, pullInStock is false; neither order is
      // filled while a purchase order stays open or the transfer is not received.
      Assert.Equal((false, false, false, false), (x.isFilled, x.pullInStock, y.isFilled, y.pullInStock));
      // These edits are made in memory on fresh without saving; after them isFilled is expected
      // true for both orders.
      foreach (var h in x.POHeaders) h.Status = "Closed 2026";
      y.TransferHeaders[0].IsReceived = true;
      Assert.Equal((true, true), (x.isFilled, y.isFilled));
    }

    [Fact]
    public void SODetailAndSOPaymentReadTheirItemAndOrder()
    {
      var category = Db.New<Categories>(pm, CategoriesDataRow.CategoryCodeEntityColumn);
      category.Description = "Tools";
      var item = Inventory.Create(pm, 4009L);
      (item.Description, item.Sku, item.CategoryCode, item.DepartmentCode) = ("Hammer", "HAM", category.CategoryCode, Departments.Create(pm, 4009L, "Hardware").DepartmentCode);
      var group = Group("East");
      var so = SOHeader.Create(pm, 4009L, null, group.InvGroupId, Location("3").LocationId);
      var d = SODetail.Create(pm, 4009L, item.ItemNum, 4m);
      (d.SOId, d.EmployeeId, d.SaleCouponId, d.OrigPrice, d.QtyDelivered) = (so.Id, Employee("eve").EmployeeId, Coupon("Promo").Id, 2.5m, 1L);
      // A flash line carries its own description and item number in place of the item's.
      var flash = SODetail.Create(pm, 4009L, item.ItemNum, 1m);
      (flash.FlashDescription, flash.FlashItemNum) = ("Special", "F1");
      // A line with no item, order or coupon, used for the empty fallbacks.
      var loose = SODetail.Create(pm, 4009L);
      var p = SOPayment.Create(pm, 10m, 4009L, "3", so.Id, null, "Cash");
      // A payment on an order created with no group.
      var ungrouped = SOPayment.Create(pm, 5m, 4009L, "3", SOHeader.Create(pm, 4009L, null, null, "3").Id, null, "Cash");
      pm.SaveChanges();

      var x = Db.Get<SODetail>(fresh, SODetailDataRow.IdEntityColumn, d.Id);
      // Item text comes from the inventory row; the group id and store name come from the order's
      // group, and WkstName from the order's location id 3.
      Assert.Equal(("Hammer", "HAM", "Tools", "Hardware", group.InvGroupId, "East", "3"), (x.Description, x.Sku.Trim(), x.Category, x.DepartmentName, x.InvGroupId.Value, x.StoreName, x.WkstName));
      // OrigExtPrice is 2.5 × 4 = 10, and QtyDeliverable is 4 ordered − 1 delivered = 3.
      Assert.Equal(("eve", "Promo", 10m, 3L), (x.EmployeeUsername, x.SaleCouponName, x.OrigExtPrice, x.QtyDeliverable));
      var f = Db.Get<SODetail>(fresh, SODetailDataRow.IdEntityColumn, flash.Id);
      var l = Db.Get<SODetail>(fresh, SODetailDataRow.IdEntityColumn, loose.Id);
      // Flash values win over the item's; a line without item or coupon yields empty strings, not
      // nulls.
      Assert.Equal(("Special", "F1", "", "", ""), (f.Description, f.Sku, l.Description, l.Sku, l.SaleCouponName));
      var y = Db.Get<SOPayment>(fresh, SOPaymentDataRow.IdEntityColumn, p.Id);
      // A payment reads its group through its order; an order with no group leaves InvGroupId
      // null.
      Assert.Equal((group.InvGroupId, "East", "3"), (y.InvGroupId.Value, y.StoreName, y.WkstName));
      Assert.Null(Db.Get<SOPayment>(fresh, SOPaymentDataRow.IdEntityColumn, ungrouped.Id).InvGroupId);
    }

    [Fact]
    public void ServiceHeaderTotalsMarginAndParties()
    {
      var group = Group(" Central ");
      (group.Address1, group.CityStateZip, group.Phone) = ("3 Elm", "Reno, NV 89503", "555-3");
      var estimate = Db.New<EstimateHeader>(pm, EstimateHeaderDataRow.IdEntityColumn);
      estimate.EstimateNum_Wkst = "7-5";
      var device = Db.New<ServiceObject>(pm, ServiceObjectDataRow.IdEntityColumn);
      (device.ItemDescriptor1, device.ItemDescriptor5) = (" Phone ", "Black");
      // Service number 88 at a location whose id has spaces around 7.
      var s = ServiceHeader.Create(pm, 4010L, group.InvGroupId, Location(" 7 ").LocationId, 88L);
      (s.EmployeeId, s.TechnicianCode, s.CustomerCode, s.EstimateHeaderId, s.ServiceObjectId) = (Employee("tia").EmployeeId, Employee("ray").EmployeeId, Customer(4010L).CustomerCode, estimate.Id, device.Id);
      (s.TotalActual, s.SubTotalActual, s.TaxActual, s.SubTotalEstimate, s.TaxEstimate, s.IsTaxInclusive) = (100.456m, 90m, 10m, 50m, 5m, true);
      s.StartDate = DateTime.Today.AddDays(-3);
      // The null tender amount is left out when payments are summed.
      foreach (var amount in new decimal?[] { 30m, null, 20m })
      {
        var t = Db.New<ServiceTender>(pm, ServiceTenderDataRow.IdEntityColumn);
        (t.ServiceId, t.Amount) = (s.Id, amount);
      }
      // One part row and two labor rows, only the first of them completed.
      var part = Db.New<ServiceDetail>(pm, ServiceDetailDataRow.IdEntityColumn);
      (part.ServiceId, part.ExtCost, part.DiscAmount) = (s.Id, 10m, 2m);
      foreach (var done in new[] { true, false })
      {
        var w = Db.New<ServiceWork>(pm, ServiceWorkDataRow.IdEntityColumn);
        (w.ServiceId, w.LaborCostExt, w.DiscAmount, w.IsCompleted) = (s.Id, 7.5m, 1.5m, done);
      }
      // A service order with no group, lines, work, start date or estimate, and a zero total.
      var empty = ServiceHeader.Create(pm, 4010L, null, "none", 89L);
      empty.TotalActual = 0m;
      pm.SaveChanges();

      var x = Db.Get<ServiceHeader>(fresh, ServiceHeaderDataRow.IdEntityColumn, s.Id);
      // TotalActualRounded is 100.456 to two places. Payments 30 + 20 = 50. Cost 10 + 7.5 + 7.5 =
      // 25. Discounts −(2 + 1.5 + 1.5) = −5. Margin uses the rounded total, 100.46 − 25 = 75.46,
      // and TotalDue is 100.46 − 50 = 50.46.
      Assert.Equal((100.46m, 50m, 25m, -5m, 75.46m, 50.46m), (x.TotalActualRounded, x.TotalPayments, x.TotalCost, x.DiscAmountTotal, x.Margin, x.TotalDue));
      // MarginPerc is the margin over the rounded total; inclusive tax comes off both subtotals,
      // 90 − 10 and 50 − 5; one unfinished work row makes ServicesComplete false; DaysIn counts
      // the 3 days since StartDate.
      Assert.Equal((75.46m / 100.46m, 80m, 45m, false, 3.0), (x.MarginPerc, x.SubTotalActualAdj, x.SubTotalEstAdj, x.ServicesComplete, x.DaysIn));
      // ServiceNum_Wkst joins the trimmed location id 7 and the number 88 with no separator,
      // giving 788, while WkstName keeps the spaces; the label puts a fixed prefix before the
      // estimate number.
      Assert.Equal(("788", "7-5", "From Estiamte: 7-5", "Main", " 7 "), (x.ServiceNum_Wkst, x.EstimateNum_Wkst, x.EstimateNum_Wkst_Label, x.ReceiptStoreName, x.WkstName));
      Assert.Equal(("Lee, Ann", "5 Pine", "555-1", "555-2", false), (x.CustomerLast_FirstName, x.CustomerAddress1, x.CustomerPhone, x.CustomerMobile, x.CustomerTaxExemptStatus.Value));
      Assert.Equal(("Full tia", "tia", "Full ray", "ray"), (x.EmployeeName, x.EmployeeUserName, x.TechnicianName, x.TechnicianUsername));
      // Descriptors are trimmed, and a missing one reads as empty.
      Assert.Equal(("Phone", "Black", ""), (x.ItemDescriptor1, x.ItemDescriptor5, x.ItemDescriptor2));
      Assert.Equal(("Central", "3 Elm", "Reno, NV 89503", "555-3"), (x.StoreName, x.Address1, x.CityStateZip, x.Phone));
      // Changing Status stamps StatusModifyDate with the current time, and StatusTime is expected
      // to be non-negative.
      x.Status = "Waiting";
      Assert.InRange(x.StatusModifyDate.Value, DateTime.Now.AddSeconds(-5), DateTime.Now);
      Assert.True(x.StatusTime.Value >= TimeSpan.Zero);

      var e = Db.Get<ServiceHeader>(fresh, ServiceHeaderDataRow.IdEntityColumn, empty.Id);
      // With a zero total MarginPerc is 0 rather than a division by zero; no work rows count as
      // complete, no start date gives 0 days, and no estimate gives an empty label.
      Assert.Equal((0m, true, 0.0, ""), (e.MarginPerc, e.ServicesComplete, e.DaysIn, e.EstimateNum_Wkst_Label));
    }

    [Fact]
    public void TransferHeaderStatusAndStores()
    {
      // A transfer from group From to group To, with no status flags set yet.
      var t = TransferHeader.Create(pm, 4011L, 1L, Group("From").InvGroupId, Group("To").InvGroupId, "T1", DateTime.Today);
      pm.SaveChanges();
      var x = Db.Get<TransferHeader>(fresh, TransferHeaderDataRow.TransferIdEntityColumn, t.TransferId);
      // Flags are set one after another and never cleared: each newly set flag takes over, so
      // Received beats Shipped, Cancelled beats both, and PO Hold beats all of them.
      Assert.Equal(("Requested", "From", "To"), (x.CurrentStatus, x.StoreNameSource, x.StoreNameDest));
      x.IsShipped = true;
      Assert.Equal("Shipped", x.CurrentStatus);
      x.IsReceived = true;
      Assert.Equal("Received", x.CurrentStatus);
      x.IsCanceled = true;
      Assert.Equal("Cancelled", x.CurrentStatus);
      x.IsPOHold = true;
      Assert.Equal("PO Hold", x.CurrentStatus);
    }

    [Fact]
    public void ReceiptSummaryViewAndItsPropertyDescriptors()
    {
      var loc = Location("12", 9L);
      var r = ReceiptHeader.Create(pm, 4012L, loc.LocationId, 1001L, 0L, null);
      (r.SubTotal, r.Tax, r.Total) = (10m, 1m, 11m);
      var d = Db.New<ReceiptDetail>(pm, ReceiptDetailDataRow.IdEntityColumn);
      (d.ReceiptId, d.Quantity) = (r.Id, -2m);
      pm.SaveChanges();

      // The view row is looked up by company code, which only this receipt uses.
      var v = Db.Get<_viewReceiptSummary>(fresh, _viewReceiptSummaryDataRow.CompanyCodeEntityColumn, 4012L);
      // RecNumFull joins store 12 and receipt 1001; ReturnQty is the 2 returned units as a
      // positive number; group 9 comes from the location.
      Assert.Equal(("12-1001", "12", 1001L, 11m, 2m, 9L), (v.RecNumFull, v.StoreNum, v.ReceiptNum, v.Total, v.ReturnQty.Value, v.InvGroupId.Value));
      // The descriptors read the same values by property, InvGroupId as a boxed long.
      var descriptors = new EntityPropertyDescriptors._viewReceiptSummaryPropertyDescriptor(typeof(_viewReceiptSummary));
      Assert.Equal((object)9L, descriptors.InvGroupId.GetValue(v));
      Assert.Equal(loc.LocationId, descriptors.LocationId.GetValue(v));
    }
  }
}
