/*
 * Flat data holder for a voucher's GUID, number, type, description and maximum decimal value.
 */
using System;

namespace Model.Unmapped
{
    public class SimpleVoucherDoc
    {
        public Guid Guid { get; set; }
        public string VoucherNumber { get; set; }
        public string VoucherType { get; set; }
        public string Description { get; set; }
        public decimal MaxValue { get; set; }
    }
}
