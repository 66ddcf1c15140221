/*
 * Plain settable properties describing a customer for lookups; CityStateZip holds the three parts
 * in one string.
 */
namespace Model.Unmapped.Lookups
{
    public class CustomerLookup
    {
        public string FullName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string CityStateZip { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
    }
}
