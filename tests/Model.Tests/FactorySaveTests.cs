/*
 * Exercises each entity's Create factory: create through one manager, change a field, save, then
 * compare with the row returned by Db.Reload. Besides the arguments passed in, the assertions pin
 * down the defaults each factory fills in, such as an empty second address line, false flags and
 * zero counts.
 */
using System;
using IdeaBlade.Persistence;
using Xunit;

namespace Model.Tests
{
  /// <summary>Each Create factory: create, change, save, read back through a fresh manager.</summary>
  public class FactorySaveTests
  {
    readonly PersistenceManager pm = new PersistenceManager();

    [Fact]
    public void Addresses()
    {
      var a = Model.Addresses.Create(pm, 2001L);
      a.Address1 = "1 Main St";
      pm.SaveChanges();
      var b = Db.Reload<Addresses>(AddressesDataRow.AddressIdEntityColumn, a.AddressId);
      // Address2 defaults to an empty string, not null.
      Assert.Equal(("1 Main St", 2001L, ""), (b.Address1, b.CompanyCode.Value, b.Address2));
    }

    [Fact]
    public void Customer()
    {
      var c = Model.Customer.Create(pm, 2002L);
      c.LastName = "Smith";
      pm.SaveChanges();
      var b = Db.Reload<Customer>(CustomerDataRow.CustomerCodeEntityColumn, c.CustomerCode);
      // IsTaxExempt starts false and TotalSalesCount at 0.
      Assert.Equal(("Smith", 2002L, false, 0L), (b.LastName, b.CompanyCode.Value, b.IsTaxExempt.Value, b.TotalSalesCount.Value));
    }

    [Fact]
    public void CustomerAddress()
    {
      // After the company come the customer code, the address id and a nickname, which is replaced
      // before saving.
      var c = Model.CustomerAddress.Create(pm, 2003L, 77L, 88L, "Home");
      c.Nickname = "Work";
      pm.SaveChanges();
      var b = Db.Reload<CustomerAddress>(CustomerAddressDataRow.IdEntityColumn, c.Id);
      Assert.Equal(("Work", 2003L, 77L, 88L), (b.Nickname, b.Companycode.Value, b.CustomerCode.Value, b.AddressId.Value));
    }

    [Fact]
    public void AccountAudit()
    {
      var a = Model.AccountAudit.Create(pm, 2004L, 5L, "Ann Lee", 3L, "Store", "L1", "12", 9L, "ann", "POS");
      a.Notes = "paid";
      pm.SaveChanges();
      var b = Db.Reload<AccountAudit>(AccountAuditDataRow.IdEntityColumn, a.Id);
      // IsPaidOff is not among the arguments and reads back false.
      Assert.Equal(("paid", "Ann Lee", "ann", false), (b.Notes, b.CustomerFullName, b.Username, b.IsPaidOff.Value));
    }

    [Fact]
    public void Departments()
    {
      var d = Model.Departments.Create(pm, 2005L, "Tools");
      d.IsTaxable = false;
      pm.SaveChanges();
      var b = Db.Reload<Departments>(DepartmentsDataRow.DepartmentCodeEntityColumn, d.DepartmentCode);
      Assert.Equal(("Tools", 2005L, false), (b.Description, b.CompanyCode.Value, b.IsTaxable.Value));
    }

    [Fact]
    public void Inventory()
    {
      var i = Model.Inventory.Create(pm, 2006L);
      i.Description = "Hammer";
      pm.SaveChanges();
      var b = Db.Reload<Inventory>(InventoryDataRow.ItemNumEntityColumn, i.ItemNum);
      // Inventory defaults to taxable and not a kit.
      Assert.Equal(("Hammer", true, false), (b.Description, b.IsTaxable.Value, b.IsKit.Value));
    }

    [Fact]
    public void ReceiptHeader()
    {
      // The last argument reads back as CreatedBy.
      var r = Model.ReceiptHeader.Create(pm, 2007L, "L7", 1042L, 0L, 4L);
      r.Notes1 = "thanks";
      pm.SaveChanges();
      var b = Db.Reload<ReceiptHeader>(ReceiptHeaderDataRow.IdEntityColumn, r.Id);
      Assert.Equal(("thanks", "L7", 1042L, 4L), (b.Notes1, b.LocationId, b.ReceiptNum, b.CreatedBy.Value));
    }

    [Fact]
    public void SODetail()
    {
      var d = Model.SODetail.Create(pm, 2008L);
      d.Notes = "gift";
      pm.SaveChanges();
      var b = Db.Reload<SODetail>(SODetailDataRow.IdEntityColumn, d.Id);
      // A plain detail starts with quantity 0.
      Assert.Equal(("gift", 2008L, 0L), (b.Notes, b.CompanyCode.Value, b.Quantity.Value));
    }

    [Fact]
    public void SODetailForItem()
    {
      var d = Model.SODetail.Create(pm, 2008L, 55L, 3m);
      d.Price = 9.5m;
      pm.SaveChanges();
      var b = Db.Reload<SODetail>(SODetailDataRow.IdEntityColumn, d.Id);
      // Quantity is passed as a decimal but reads back as the long 3.
      Assert.Equal((9.5m, 55L, 3L), (b.Price.Value, b.ItemNum.Value, b.Quantity.Value));
    }

    [Fact]
    public void SOHeader()
    {
      var h = Model.SOHeader.Create(pm, 2009L, 6L, 7L, "L9");
      h.Notes1 = "rush";
      pm.SaveChanges();
      var b = Db.Reload<SOHeader>(SOHeaderDataRow.IdEntityColumn, h.Id);
      Assert.Equal(("rush", "L9", 6L, 7L), (b.Notes1, b.LocationId, b.EmployeeId.Value, b.InvGroupId.Value));
    }

    [Fact]
    public void SOPayment()
    {
      var p = Model.SOPayment.Create(pm, 25m, 2010L, "L10", 3L, 4L, "Cash", 2m);
      p.OfflineCardType = "Visa";
      pm.SaveChanges();
      var b = Db.Reload<SOPayment>(SOPaymentDataRow.IdEntityColumn, p.Id);
      // The amount and tender type round-trip, and the trailing 2 reads back as Tax.
      Assert.Equal(("Visa", 25m, "Cash", 2m), (b.OfflineCardType, b.Amount.Value, b.TenderType, b.Tax.Value));
    }

    [Fact]
    public void ServiceHeader()
    {
      var s = Model.ServiceHeader.Create(pm, 2011L, 8L, "L11", 1500L);
      s.Comments = "screen";
      pm.SaveChanges();
      var b = Db.Reload<ServiceHeader>(ServiceHeaderDataRow.IdEntityColumn, s.Id);
      // The number passed reads back as ServiceNum, and PriorityLevel defaults to 50.
      Assert.Equal(("screen", 1500L, 50, "L11"), (b.Comments, b.ServiceNum.Value, b.PriorityLevel.Value, b.LocationId));
    }

    [Fact]
    public void TransferHeader()
    {
      var t = Model.TransferHeader.Create(pm, 2012L);
      t.Notes = "fragile";
      pm.SaveChanges();
      var b = Db.Reload<TransferHeader>(TransferHeaderDataRow.TransferIdEntityColumn, t.TransferId);
      // IsReceived starts false.
      Assert.Equal(("fragile", 2012L, false), (b.Notes, b.CompanyCode.Value, b.IsReceived.Value));
    }

    [Fact]
    public void TransferHeaderBetweenStores()
    {
      var when = new DateTime(2026, 3, 4, 5, 6, 7);
      // After the company come 3, the source and destination groups, the transfer number and its
      // date-time, and the asserted ones round-trip exactly.
      var t = Model.TransferHeader.Create(pm, 2012L, 3L, 10L, 20L, "T-9", when);
      t.Comment = "urgent";
      pm.SaveChanges();
      var b = Db.Reload<TransferHeader>(TransferHeaderDataRow.TransferIdEntityColumn, t.TransferId);
      Assert.Equal(("urgent", "T-9", 10L, 20L, when), (b.Comment, b.TransferNum, b.InvGroupIdSource.Value, b.InvGroupIdDest.Value, b.TransferDateTime.Value));
    }
  }
}
