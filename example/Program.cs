// A caller of the model: a store, a cashier, a customer with an address and a receipt with two
// lines are created and saved, then read back through a fresh manager, and the next receipt
// number is asked for.
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

// Company code passed to every Create factory and to getNextReceiptNum, so all the rows made here
// share it.
const long company = 1;
var pm = new PersistenceManager();

// The order is create, GenerateId, then AddToManager. The key property has no setter, so
// GenerateId with the key's EntityColumn is how the new location gets its LocationId before it
// joins the manager.
var location = (CompanyLocation)pm.CreateEntity(typeof(CompanyLocation));
pm.GenerateId(location, CompanyLocation.LocationIdEntityColumn);
location.AddToManager();
(location.StoreNum, location.StoreName, location.City, location.State, location.Zip) = ("12", "Main Street", "Austin", "TX", "78701");

var cashier = (Employee)pm.CreateEntity(typeof(Employee));
pm.GenerateId(cashier, Employee.EmployeeIdEntityColumn);
cashier.AddToManager();
cashier.UserName = "jdoe";

var address = Addresses.Create(pm, company);
(address.Address1, address.City, address.State, address.Zip) = ("5 Pine St", "Austin", "TX", "78702");
var customer = Customer.Create(pm, company);
(customer.FirstName, customer.LastName) = ("Ann", "Lee");
// Links the customer to the address by copying the address's AddressId.
customer.AddressId = address.AddressId;

var receipt = ReceiptHeader.Create(pm, company, location.LocationId, 1041, eReceiptType.Sale, cashier.EmployeeId);
receipt.CustomerCode = customer.CustomerCode;
foreach (var (quantity, origPrice, extPrice) in new[] { (2m, 10m, 18m), (1m, 5m, 5m) })
{
  var line = (ReceiptDetail)pm.CreateEntity(typeof(ReceiptDetail));
  pm.GenerateId(line, ReceiptDetail.IdEntityColumn);
  line.AddToManager();
  (line.ReceiptId, line.Quantity, line.OrigPrice, line.ExtPrice) = (receipt.Id, quantity, origPrice, extPrice);
}
// One call saves everything that was added to pm above.
pm.SaveChanges();

// A fresh manager holds none of the entities created above, so the receipt read back comes from
// what was saved.
var reader = new PersistenceManager();
var query = new RdbQuery(typeof(ReceiptHeader));
query.AddClause(ReceiptHeader.IdEntityColumn, EntityQueryOp.EQ, receipt.Id);
var saved = reader.GetEntity<ReceiptHeader>(query, QueryStrategy.Normal);
Console.WriteLine("CustomerName:   " + saved.CustomerName);
Console.WriteLine("ReceiptNumFull: " + saved.ReceiptNumFull);
Console.WriteLine("CityStateZip:   " + saved.CityStateZip);
Console.WriteLine("TotalItemCount: " + saved.TotalItemCount);
Console.WriteLine("TotalDiscounts: " + saved.TotalDiscounts);
var next = (cReceiptNum)ReceiptHeader.getNextReceiptNum(null, reader, company, location.LocationId);
Console.WriteLine("Next receipt:   " + next.DocNum);
