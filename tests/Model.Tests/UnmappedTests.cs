/*
 * Checks the computed and serialized behaviour of non-entity model types with xUnit: the layaway
 * receipt record's status and totals, S3 image JSON helpers, interest-rate SQL builders, real-time
 * XML, place-search replies and static table mappings. Each test builds its own inputs and shares
 * no state with the others. Only the interest-rate test needs a live PostgreSQL database, reached
 * through the MODEL_DB environment variable.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using IdeaBlade.Persistence.Rdb;
using Model.S3;
using Model.S3.Models;
using Model.Unmapped;
using Model.Unmapped.Layaways.Reporting;
using Model.Unmapped.Lookups;
using Models.S3.Models;
using Newtonsoft.Json;
using Npgsql;
using Xunit;

namespace Model.Tests
{
  public class UnmappedTests
  {
    [Fact]
    public void LayawayPaymentReceiptRecordStatusBalanceAndTender()
    {
      var contract = new LayawayContract { TotalToBeCollected = 1100m, TotalTaxesToBeCollected = 100m, PaidOff = true };
      var previous = new List<LayawayPayment> { new LayawayPayment { PaymentAmount = 100m }, new LayawayPayment { PaymentAmount = 150m } };
      var payment = new LayawayPayment { PaymentAmount = 50m, PaymentTypes = "[{},{}]" };
      var customer = new CustomerLookup { FullName = "Ann Lee", CityStateZip = "Reno, NV 89501", Phone = "555-1" };
      var record = new LayawayPaymentReceiptRecord(contract, previous, payment, new List<LayawayInventory>(), customer);

      // The expected values trace as follows: 850 matches 1100 minus the 250 of previous payments,
      // 1000 is 1100 less the 100 of taxes, and the tender count is 2 from the two objects in
      // PaymentTypes. A paid-off contract that is not yet picked up reports PAID PICKUP PENDING.
      Assert.Equal(("PAID PICKUP PENDING", 850m, 1000m, 2), (record.Status, record.RemaingBalance, record.TotalWithInterestNoTax, record.CurrentTender.Count));
      Assert.Equal(("Ann Lee", "Reno, NV 89501", "555-1", null), (record.CustomerName, record.CustomerCityStateZip, record.CustomerPhone, record.CustomerEmail));
      // The record was built before these flags change, so Status is read from the live contract
      // on every access. Each flag is added on top of the last: Voided outranks PickedUp, and
      // Completed outranks Voided.
      contract.PickedUp = true;
      Assert.Equal("CURRENT", record.Status);
      contract.Voided = true;
      Assert.Equal("VOIDED", record.Status);
      contract.Completed = true;
      Assert.Equal("COMPLETE", record.Status);
      // A whitespace-only PaymentTypes string gives an empty tender list rather than a parse
      // failure.
      payment.PaymentTypes = " ";
      Assert.Empty(record.CurrentTender);
      // 10 equals 12 × (2027 − 2026) + (1 − 3), so the 31st and the 1st do not change the count
      // here.
      Assert.Equal(10, LayawayPaymentReceiptRecord.GetMonthDifference(new DateTime(2026, 3, 31), new DateTime(2027, 1, 1)));
      contract.AgreedPayoffDate = DateTime.Now.AddMonths(-3);
      // A payoff date already in the past yields 0 remaining months, not a negative number.
      Assert.Equal(0, record.RemainingMonths);
    }

    [Fact]
    public void S3ImageJson()
    {
      var image = new S3Image { s3ImageKey = "k1", imagePublicUrl = "https://img/k1" };
      Assert.Equal("{\"s3ImageKey\":\"k1\",\"imagePublicUrl\":\"https://img/k1\"}", image.JSONStringify());
      var status = new S3UploadStatus { S3ImageKey = "k2", imagePublicUrl = "u2", Error = "none" }.ToJSON();
      // ToJSON keeps only the key and URL, in that order, and drops Error. The key is written as
      // s3ImageKey even though the property is S3ImageKey.
      Assert.Equal(new[] { "s3ImageKey", "imagePublicUrl" }, new List<string>(((IDictionary<string, Newtonsoft.Json.Linq.JToken>)status).Keys));
      Assert.Equal("k2", (string)status["s3ImageKey"]);
      var doc = JsonConvert.DeserializeObject<ImageJSON>("{\"images\":[{\"s3ImageKey\":\"a\",\"imagePublicUrl\":\"b\"}]}");
      Assert.Equal(("a", "b"), (doc.images[0].s3ImageKey, doc.images[0].imagePublicUrl));
      // A document without an images member leaves the list null, not empty.
      Assert.Null(JsonConvert.DeserializeObject<ImageJSON>("{}").images);
      // 129000 ticks is 12.9 ms, and Delta shows 12ms, so the fraction is dropped rather than
      // rounded up.
      var log = new S3Log { StartingTimestamp = new DateTime(2026, 1, 1), EndingTimestamp = new DateTime(2026, 1, 1).AddTicks(129000) };
      Assert.Equal("12ms", log.Delta);
    }

    [Fact]
    public void CompanyInterestRateInsertAndSelect()
    {
      // German culture writes decimals with a comma. Finding 0.05 in the statement shows the rate
      // is formatted culture-invariantly. The finally block restores the culture so later code is
      // unaffected.
      var culture = CultureInfo.CurrentCulture;
      string insert;
      try
      {
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        insert = CompanyInterestRate.INSERT_STATEMENT(6001L, 0.05m);
      }
      finally { CultureInfo.CurrentCulture = culture; }
      Assert.Contains("0.05", insert);

      object[] row;
      using (var conn = new NpgsqlConnection(Environment.GetEnvironmentVariable("MODEL_DB")))
      {
        conn.Open();
        new NpgsqlCommand(insert, conn).ExecuteNonQuery();
        // Only the first row returned for company 6001 is read and passed on.
        using (var reader = new NpgsqlCommand(CompanyInterestRate.SELECT_COMPANY_INTEREST_RATES_STATEMENT(6001L), conn).ExecuteReader())
        {
          Assert.True(reader.Read());
          row = new object[reader.FieldCount];
          reader.GetValues(row);
        }
      }
      // The constructor takes the raw row in the order guid, company code, rate.
      var rate = new CompanyInterestRate(row);
      Assert.Equal((row[0], 6001L, 0.05m), ((object)rate.Guid, rate.CompanyCode, rate.LayawayInterestRate));
      Assert.NotEqual(Guid.Empty, rate.Guid);
      // A rate value that is not numeric becomes 0 instead of throwing.
      Assert.Equal(0m, new CompanyInterestRate(new object[] { Guid.NewGuid(), 1L, "n/a" }).LayawayInterestRate);
    }

    [Fact]
    public void RealTimeXmlRoundTrips()
    {
      var doc = new RealTimeXml
      {
        InvQtyUpdate = new[] { new RealTimeInvQtyUpdate {
          CompanyCode = 5,
          QtyUpdate = new[] { new RealTimeQtyUpdate { ItemNum = 3, ValueChange = -2, LocationId = "L1" } },
          FieldSet = new[] { new RealTimeQtyFieldSet { ItemNum = 3, FieldName = "Price", ValueNew = "9.99" } } } }
      };
      // The round trip checks that CompanyCode is written as an attribute and that the arrays come
      // back intact. The values set from int literals are read back as the long-typed properties.
      var serializer = new XmlSerializer(typeof(RealTimeXml));
      var writer = new StringWriter();
      serializer.Serialize(writer, doc);
      string xml = writer.ToString();
      Assert.Contains("<InvQtyUpdate CompanyCode=\"5\">", xml);
      Assert.Contains("<QtyUpdate>", xml);
      Assert.Contains("<FieldSet>", xml);
      var back = (RealTimeXml)serializer.Deserialize(new StringReader(xml));
      var update = back.InvQtyUpdate[0];
      Assert.Equal((5L, -2L, "L1", "Price", "9.99"), (update.CompanyCode, update.QtyUpdate[0].ValueChange, update.QtyUpdate[0].LocationId, update.FieldSet[0].FieldName, update.FieldSet[0].ValueNew));
    }

    [Fact]
    public void PlaceSearchReplyDeserializes()
    {
      // The snake_case JSON names map onto the PascalCase properties of Response and its results.
      var reply = JsonConvert.DeserializeObject<Response>(
        "{\"html_attributions\":[\"a\"],\"results\":[{\"formatted_address\":\"1 Main St, Reno\",\"name\":\"Shop\"}],\"status\":\"OK\"}");
      Assert.Equal(("OK", "a", "1 Main St, Reno", "Shop"), (reply.Status, reply.HtmlAttributions[0], reply.Results[0].FormattedAddress, reply.Results[0].Name));
    }

    [Fact]
    public void TableMappingsNeedNoManager()
    {
      // Each tuple gives a static mapping built without a persistence manager, its table name, a
      // source column key and the expected DataSet column. Several source names start with a
      // lowercase is while the DataSet column is PascalCase.
      var expected = new (IdeaBlade.Persistence.TableMappingInfo Mapping, string Table, string Source, string Column)[]
      {
        (AccountAuditDT.GetMapping(), "AccountAudit", "CustomerFullName", "CustomerFullName"),
        (AddressesDT.GetMapping(), "Addresses", "ZipId", "ZipId"),
        (CustomerDT.GetMapping(), "Customer", "Loyaltyid", "Loyaltyid"),
        (CustomerAddressDT.GetMapping(), "CustomerAddress", "Companycode", "Companycode"),
        (DepartmentsDT.GetMapping(), "Departments", "Description", "Description"),
        (InventoryDT.GetMapping(), "Inventory", "Sku", "Sku"),
        (ReceiptHeaderDT.GetMapping(), "ReceiptHeader", "isTaxInclusive", "IsTaxInclusive"),
        (SODetailDT.GetMapping(), "SODetail", "QtyDelivered", "QtyDelivered"),
        (SOHeaderDT.GetMapping(), "SOHeader", "SoDiscAmt", "SoDiscAmt"),
        (SOPaymentDT.GetMapping(), "SOPayment", "isVoided", "IsVoided"),
        (ServiceHeaderDT.GetMapping(), "ServiceHeader", "isPoGenerated", "IsPoGenerated"),
        (TransferHeaderDT.GetMapping(), "TransferHeader", "isDefectiveShipment", "IsDefectiveShipment"),
      };
      foreach (var e in expected)
      {
        // Every mapping must be the relational kind, owned by dbo. The column is looked up by its
        // source name.
        var mapping = Assert.IsType<RdbTableMappingInfo>(e.Mapping);
        Assert.Equal(("dbo", e.Table), (mapping.SourceOwnerName, mapping.SourceTableName));
        Assert.Equal(e.Column, mapping.TableMapping.ColumnMappings[e.Source].DataSetColumn);
      }
    }
  }
}
