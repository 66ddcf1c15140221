/*
 * Checks what the persistence layer adds around the entities: temporary ids swapped for pooled
 * real ids on save, with foreign keys rewritten to match; create and modify dates set by the
 * database; per-company, per-location document numbering; the next free SKU and row counts; and
 * navigation properties on a link entity. Most tests save through one manager and read back
 * through a new one or Db.Reload, and some write rows directly through Npgsql with the MODEL_DB
 * connection string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using IdeaBlade.Persistence;
using Npgsql;
using Xunit;

namespace Model.Tests
{
  public class PersistenceTests
  {
    [Fact]
    public void SaveGivesPooledIdsAndChildrenFollowTheirParents()
    {
      using (var conn = new NpgsqlConnection(Environment.GetEnvironmentVariable("MODEL_DB")))
      {
        conn.Open();
        // Seeds the Departments pool at 500000 so department codes can be told apart from ids
        // drawn from other pools.
        new NpgsqlCommand("INSERT INTO NextId (Name, NextId) VALUES ('Departments', 500000)", conn).ExecuteNonQuery();
      }
      var pm = new PersistenceManager();
      var header = SOHeader.Create(pm, 3001L, null, null, "L1");
      var detail = SODetail.Create(pm, 3001L);
      detail.SOId = header.Id;
      var customer = Customer.Create(pm, 3001L);
      var address = Addresses.Create(pm, 3001L);
      var link = CustomerAddress.Create(pm, 3001L, customer.CustomerCode, address.AddressId);
      // After saving, the temporary ids are real, and the detail's SOId and the link's keys have
      // been rewritten to the parents' real ids.
      pm.SaveChanges();
      // The order id is expected to lie below the seeded Departments start.
      Assert.True(header.Id > 0 && header.Id < 500000);
      Assert.Equal(header.Id, detail.SOId);
      Assert.Equal((customer.CustomerCode, address.AddressId), (link.CustomerCode.Value, link.AddressId.Value));

      var department = Departments.Create(pm, 3001L, "Pool");
      var second = SOHeader.Create(pm, 3001L, null, null, "L1");
      var group = Db.New<InvGroup>(pm, InvGroupDataRow.InvGroupIdEntityColumn);
      var location = Db.New<CompanyLocation>(pm, CompanyLocationDataRow.LocationIdEntityColumn);
      // Location and receipt refer to the group and the location by temporary id; the second save
      // must carry the real group id into both stored rows.
      location.InvGroupId = group.InvGroupId;
      var receipt = ReceiptHeader.Create(pm, 3001L, location.LocationId, 1L, 0L, null);
      pm.SaveChanges();
      Assert.True(group.InvGroupId > 0);
      Assert.Equal(group.InvGroupId, Db.Reload<CompanyLocation>(CompanyLocationDataRow.LocationIdEntityColumn, location.LocationId).InvGroupId);
      // The receipt takes its group from its location.
      Assert.Equal(group.InvGroupId, Db.Reload<ReceiptHeader>(ReceiptHeaderDataRow.IdEntityColumn, receipt.Id).InvGroupId);
      Assert.True(department.DepartmentCode >= 500000);
      Assert.True(second.Id > 0);
      // The new order id repeats none of the ids handed out by the first save, across all tables.
      Assert.DoesNotContain(second.Id, new[] { header.Id, detail.Id, customer.CustomerCode, address.AddressId, link.Id });
      Assert.Equal(header.Id, Db.Reload<SODetail>(SODetailDataRow.IdEntityColumn, detail.Id).SOId);
    }

    [Fact]
    public void IdGeneratorReadsItsPoolsAgainAfterAFailedRead()
    {
      var generator = new PooledNumericIdGenerator();
      // One temporary id is requested first so there is something to map.
      generator.GetNextTempId(InvGroupDataRow.InvGroupIdEntityColumn);
      var unreachable = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("MODEL_DB")) { Database = "no_such_database" };
      // The read against a missing database throws; the next call with a working connection must
      // read the pools again and map the one temporary id to a positive real id.
      Assert.ThrowsAny<Exception>(() => generator.GetRealIdMap(generator.TempIds, new IdeaBlade.Rdb.RdbKey("default", unreachable.ConnectionString)));
      var map = generator.GetRealIdMap(generator.TempIds, new IdeaBlade.Rdb.RdbKey("default", Environment.GetEnvironmentVariable("MODEL_DB")));
      Assert.True((long)Assert.Single(map).Value > 0);
    }

    [Fact]
    public void InsertAndUpdateMapsStampDatesFromTheDatabase()
    {
      var pm = new PersistenceManager();
      var a = Addresses.Create(pm, 3002L);
      pm.SaveChanges();
      var saved = Db.Reload<Addresses>(AddressesDataRow.AddressIdEntityColumn, a.AddressId);
      var created = (DateTime)saved["CreateDate"];
      var modified = (DateTime)saved["ModifyDate"];
      // The pause lets ModifyDate move on the update, while CreateDate must stay as first stamped.
      Thread.Sleep(20);
      a.Address1 = "2 Elm";
      pm.SaveChanges();
      var updated = Db.Reload<Addresses>(AddressesDataRow.AddressIdEntityColumn, a.AddressId);
      Assert.Equal(created, (DateTime)updated["CreateDate"]);
      Assert.True((DateTime)updated["ModifyDate"] > modified);
    }

    /// <summary>
    /// Feeds the theory one run per document kind.
    /// </summary>
    public static IEnumerable<object[]> DocumentKinds()
    {
      yield return new object[] { "receipt" };
      yield return new object[] { "sales order" };
      yield return new object[] { "service order" };
    }

    /// <summary>
    /// Creates an unsaved header of the given kind; number.Value means receipts need a number, so
    /// the theory passes null only for the other two kinds.
    /// </summary>
    static void CreateDocument(string kind, PersistenceManager pm, long company, string location, long? number)
    {
      if (kind == "receipt") ReceiptHeader.Create(pm, company, location, number.Value, 0L, null);
      else if (kind == "sales order") SOHeader.Create(pm, company, null, null, location).SONum = number;
      else ServiceHeader.Create(pm, company, null, location, number);
    }

    /// <summary>
    /// All three numbering methods return a cReceiptNum, read here for DocNum and any caught
    /// Exception.
    /// </summary>
    static cReceiptNum NextNumber(string kind, PersistenceManager pm, params object[] args)
    {
      if (kind == "receipt") return (cReceiptNum)ReceiptHeader.getNextReceiptNum(null, pm, args);
      if (kind == "sales order") return (cReceiptNum)SOHeader.getNextDocNum(null, pm, args);
      return (cReceiptNum)ServiceHeader.getNextDocNum(null, pm, args);
    }

    [Theory]
    [MemberData(nameof(DocumentKinds))]
    public void NextDocumentNumberPerCompanyAndLocation(string kind)
    {
      // Each kind gets its own company from its name length, 3107, 3111 or 3113, and company + 1
      // never matches another kind, so runs do not share documents.
      long company = 3100 + kind.Length;
      var pm = new PersistenceManager();
      Assert.Equal(1000L, NextNumber(kind, pm, company, "A").DocNum);
      CreateDocument(kind, pm, company, "A", 1041L);
      CreateDocument(kind, pm, company, "A", 1007L);
      CreateDocument(kind, pm, company, "B", 5000L);
      pm.SaveChanges();
      var fresh = new PersistenceManager();
      // The next number is the highest at A plus one, 1041 + 1 = 1042; 1007 and location B's 5000
      // do not count, and a company with no documents starts at 1000.
      Assert.Equal(1042L, NextNumber(kind, fresh, company, "A").DocNum);
      Assert.Equal(1000L, NextNumber(kind, fresh, company + 1, "A").DocNum);
      // A company argument that is not a long is reported through Exception as an
      // InvalidCastException, with the default 1000, rather than thrown.
      var bad = NextNumber(kind, fresh, "not a company", "A");
      Assert.Equal(1000L, bad.DocNum);
      Assert.IsType<InvalidCastException>(bad.Exception);
      // Receipts always need a number, so the unnumbered case covers only sales and service
      // orders.
      if (kind == "receipt") return;
      CreateDocument(kind, fresh, company, "C", null);
      fresh.SaveChanges();
      var unnumbered = NextNumber(kind, new PersistenceManager(), company, "C");
      // A saved document with no number leaves the next number at 1000 and records no exception.
      Assert.Equal((1000L, null), (unnumbered.DocNum, unnumbered.Exception));
    }

    [Fact]
    public void NextSkuSkipsStoredSkusAndTotalCountPages()
    {
      var pm = new PersistenceManager();
      // Stored skus 1200, 1201 and 1203 leave 1202 as the first free one from 1200.
      foreach (var sku in new[] { "1200", "1201", "1203" }) Inventory.Create(pm, 3201L).Sku = sku;
      pm.SaveChanges();
      var fresh = new PersistenceManager();
      Assert.Equal(1202L, Inventory.getNextSku(null, fresh, 3201L, 1200L));
      Assert.Equal(3, Inventory.getTotalCount(null, fresh, 3201L));
      // With sku 4 also stored, a search from 2 is expected to return 5.
      Inventory.Create(pm, 3201L).Sku = "4";
      pm.SaveChanges();
      Assert.Equal(5L, Inventory.getNextSku(null, new PersistenceManager(), 3201L, 2L));

      // 2001 rows in another company; the count must stay exact past 2000.
      for (int i = 0; i < 2001; i++) Inventory.Create(pm, 3202L);
      pm.SaveChanges();
      Assert.Equal(2001, Inventory.getTotalCount(null, new PersistenceManager(), 3202L));
    }

    [Fact]
    public void RelationsNavigateAndAssign()
    {
      var pm = new PersistenceManager();
      var address = Addresses.Create(pm, 3301L);
      address.Address1 = "9 Oak";
      pm.SaveChanges();

      var fresh = new PersistenceManager();
      // The link has no customer, so Customer gives a null entity rather than null.
      var link = CustomerAddress.Create(fresh, 3301L, null, address.AddressId);
      Assert.Equal("9 Oak", link.Addresses.Address1);
      Assert.True(link.Customer.IsNullEntity);
      // An address id that matches no row also gives a null entity.
      link.AddressId = 987654321L;
      Assert.True(link.Addresses.IsNullEntity);

      var other = Addresses.Create(fresh, 3301L);
      var changed = new List<string>();
      link.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
      // Assigning the navigation property writes the new address's id into AddressId, and
      // assigning null clears it.
      link.Addresses = other;
      Assert.Equal(other.AddressId, link.AddressId);
      link.Addresses = null;
      Assert.Null(link.AddressId);
      // Each assignment raises one PropertyChanged named Addresses, and none is raised separately
      // for AddressId.
      Assert.Equal(new[] { "Addresses", "Addresses" }, changed);
    }
  }
}
