/*
 * Plain data holder for a layaway contract: the inventory list, payment and collection totals,
 * discount, notes and status flags. It does no calculation or checking of its own.
 */
using System;
using System.Collections.Generic;

namespace Model.Unmapped.Lookups
{
    public class LayawayContract
    {
        /// <summary>
        /// Null until a caller assigns it, since the property has no initializer.
        /// </summary>
        public List<LayawayInventory> LayawayInventory { get; set; }
        public string LayawayRecordNumber { get; set; }
        public decimal MinimumPayment { get; set; }
        public decimal DownPayment { get; set; }
        public DateTime AgreedPayoffDate { get; set; }
        public bool Completed { get; set; }
        public bool Voided { get; set; }
        public bool PickedUp { get; set; }
        public bool PaidOff { get; set; }
        public decimal DiscountAmount { get; set; }
        public string DiscountReason { get; set; }
        public decimal TotalToBeCollected { get; set; }
        public decimal TotalInterestToBeCollected { get; set; }
        public decimal TotalTaxesToBeCollected { get; set; }
        public string Notes { get; set; }
        public decimal InterestAfter30Days { get; set; }
    }
}
