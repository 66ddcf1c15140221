/*
 * Holds one payment's amount, date, tax collected, payoff flag and notes, with its tender line
 * items kept as JSON text. It has no logic.
 */
using System;

namespace Model.Unmapped.Lookups
{
    public class LayawayPayment
    {
        public decimal PaymentAmount { get; set; }
        public DateTime PaymentDate { get; set; }
        public decimal TaxCollected { get; set; }
        public bool IsPayoff { get; set; }
        /// <summary>A JSON array of <see cref="LayawayTenderLineItem"/>.</summary>
        public string PaymentTypes { get; set; }
        public string Notes { get; set; }
    }
}
