/*
 * Checks that Customer.Create fills defaults before any save, with an empty first name, no tax
 * exemption and zero sales, and hands out negative temporary codes, each new one one less than the
 * last.
 */
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace Model.Tests
{
  public class CustomerCreateTests
  {
    [Fact]
    public void CreateSetsDefaultsAndTempIds()
    {
      var pm = new PersistenceManager();
      var customer = Customer.Create(pm, 1001L);
      Assert.Equal("", customer.FirstName);
      Assert.False(customer.IsTaxExempt ?? true);
      Assert.Equal(0L, customer.TotalSalesCount);
      Assert.Equal(1001L, customer.CompanyCode);
      Assert.True(customer.CustomerCode < 0);
      Assert.Equal(customer.CustomerCode - 1, Customer.Create(pm, 1001L).CustomerCode);
    }
  }
}
