/*
 * Wraps a layaway contract, the current payment, the earlier payments, an inventory list and a
 * customer lookup, and exposes them as read-only values for a payment receipt. The constructor
 * stores these objects and also writes the inventory list onto the contract, so LayawayInventories
 * reads back the list passed in. Most getters pass one field through with a null fallback. Status,
 * RemaingBalance, RemainingMonths and CurrentTender derive their values each time they are read.
 * Company, store, cashier and terms text are plain settable properties that are not drawn from the
 * wrapped objects.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Model.Unmapped.Lookups;

namespace Model.Unmapped.Layaways.Reporting
{
    public class LayawayPaymentReceiptRecord 
    {
        private LayawayContract layawayContract;
        private List<LayawayPayment> previousLayawayPayments;
        private LayawayPayment layawayPayment;
        private List<LayawayInventory> _invItems; 
        private CustomerLookup customer;
        private List<LayawayTenderLineItem> currentTenders;
        private List<LayawayInventory> layawayInventory;

        /// <summary>
        /// The contract argument is dereferenced immediately, so a null contract throws here. The
        /// contract object passed in is itself changed so that it carries invItems.
        /// </summary>
        public LayawayPaymentReceiptRecord(LayawayContract lc, List<LayawayPayment> plp, LayawayPayment lp, List<LayawayInventory> invItems, CustomerLookup cl)
        {
            layawayContract = lc;
            layawayContract.LayawayInventory = invItems;
            previousLayawayPayments = plp;
            layawayPayment = lp;
            _invItems = invItems; 
            customer = cl;
        }

        public string CompanyName { get; set; }
        public string StoreName { get; set; }

        public string LayawayRecordNum { get => layawayContract?.LayawayRecordNumber ?? null; }

        public decimal MinimumPayment { get => layawayContract?.MinimumPayment ?? 0M; }
        public decimal DownPayment { get => layawayContract?.DownPayment ?? 0M; }
        public DateTime AgreedPayoffDate { get => layawayContract?.AgreedPayoffDate ?? DateTime.MinValue; }
        /// <summary>
        /// The checks run in order, so a contract flagged both completed and voided reports
        /// COMPLETE. PAID PICKUP PENDING needs the contract paid off and not yet picked up.
        /// Everything else, including an active contract with a balance, is CURRENT.
        /// </summary>
        public string Status { get
            {
                string status = string .Empty; 
                if(layawayContract?.Completed ?? false)
                {
                    status = "COMPLETE"; 
                }
                else if(layawayContract?.Voided ?? false)
                {
                    status = "VOIDED";
                }
                else if(!layawayContract.PickedUp && layawayContract.PaidOff)
                {
                    status = "PAID PICKUP PENDING"; 
                }
                else
                {
                    status = "CURRENT"; 
                }
                return status; 
            } 
        }

        public decimal Amount { get => layawayPayment?.PaymentAmount ?? 0; }

        public decimal DiscountAmount { get => layawayContract?.DiscountAmount ?? 0M;  }

        public string DiscountReason { get => layawayContract.DiscountReason; } 

        public DateTime PaymentDate { get => layawayPayment?.PaymentDate ?? DateTime.MinValue; }

        public decimal TaxCollected { get => layawayPayment?.TaxCollected ?? 0;  }

        public decimal ContractTotalAmount { get => layawayContract?.TotalToBeCollected ?? 0; }

        public decimal TotalInterest { get => layawayContract?.TotalInterestToBeCollected ?? 0;  }

        public decimal TotalTaxesToBeCollected { get => layawayContract?.TotalTaxesToBeCollected ?? 0;  }

        /// <summary>
        /// The total with tax minus its tax portion: a 1,100 total with 100 tax gives 1,000.
        /// </summary>
        public decimal TotalWithInterestNoTax { get => (layawayContract?.TotalToBeCollected ?? 0) - (layawayContract?.TotalTaxesToBeCollected ?? 0); }

        public bool IsPayoff { get => layawayPayment?.IsPayoff ?? false;  }

        public string CustomerName { get => customer?.FullName ?? null; }
        public string CustomerAddress1 { get => customer?.Address1 ?? null; }
        public string CustomerAddress2 { get => customer?.Address2 ?? null; }
        public string CustomerCityStateZip { get => customer?.CityStateZip ?? null; }
        public string CustomerEmail { get => customer?.Email ?? null; }
        public string CustomerPhone { get => customer?.Phone  ?? null; }
        public string TermsAndConditions { get; set; }
        /// <summary>
        /// Returns a fresh list on each read, so changes to the result don't reach the stored list.
        /// </summary>
        public List<LayawayPayment> PreviousPayments { get => previousLayawayPayments?.ToList() ?? null; }
        /// <summary>
        /// PaymentTypes holds this payment's tenders as a JSON array. A blank or missing value
        /// gives an empty list, and JSON that deserializes to null gives null.
        /// </summary>
        public List<LayawayTenderLineItem> CurrentTender { get => string.IsNullOrWhiteSpace(layawayPayment?.PaymentTypes) ? new List<LayawayTenderLineItem>() : JsonConvert.DeserializeObject<List<LayawayTenderLineItem>>(layawayPayment.PaymentTypes)?.ToList() ?? null; }

        public string CashierName { get; set; }

        public string Notes { get => layawayPayment?.Notes ?? string.Empty; }
        public string ContractNotes { get => layawayContract.Notes; }

        /// <summary>
        /// Depends on the current clock, so the value can change between reads; 0 once the payoff
        /// date has passed.
        /// </summary>
        public int RemainingMonths { get => GetRemainingMonths(layawayContract.AgreedPayoffDate); }

        public decimal RemaingBalance { get => GetRemainingBalance(layawayContract.TotalToBeCollected, previousLayawayPayments?.ToList() ?? null); } 

        public decimal InterestRate { get => layawayContract?.InterestAfter30Days ?? 0m; }

        public List<LayawayInventory> LayawayInventories { get => layawayContract?.LayawayInventory?.ToList() ?? null; } 

        /// <summary>
        /// Subtracts the sum of the previous payments from the contract total: 500 minus payments
        /// of 100 and 150 gives 250. A null payment list makes the lifted subtraction null, so the
        /// result is 0 rather than the total.
        /// </summary>
        private decimal GetRemainingBalance(decimal total, List<LayawayPayment> payments)
        {

            decimal? rem = (total) - (payments?.Sum(i => i.PaymentAmount));
            return rem ?? 0;
        }

        /// <summary>
        /// Compares against the current local time and counts only calendar months, ignoring days.
        /// </summary>
        private static int GetRemainingMonths(DateTime agreedPayoffDate)
        {
            return agreedPayoffDate < DateTime.Now ? 0 : GetMonthDifference(DateTime.Now, agreedPayoffDate);
        }
       
        /// <summary>
        /// Counts calendar-month steps between the two dates and ignores the day of the month. The
        /// absolute value makes argument order irrelevant: November 2023 to February 2024 gives -12
        /// + 11 - 2 = -3, returned as 3.
        /// </summary>
        public static int GetMonthDifference(DateTime startDate, DateTime endDate)
        {
            int monthsApart = 0;

            try
            {
                monthsApart = (12 * (startDate.Year - endDate.Year)) + startDate.Month - endDate.Month;
            }
            catch (Exception)
            {
                return 0; 
            }

            return Math.Abs(monthsApart);
        }
    }

}
