/*
 * Flat data holder for one cart item's SKU, description, department, vendor, category and decimal
 * price.
 */
namespace Model.Unmapped
{
    public class SimpleCartItem
    {
        public string Sku { get; set; }
        public string Description { get; set; }
        public string Department { get; set; }
        public string Vendor { get; set; }
        public string Category { get; set; }
        public decimal Price { get; set; }
    }
}
