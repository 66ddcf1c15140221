/*
 * Describes a payment by ticket, store, workstation, tender and date, with every value held as a
 * string.
 */
namespace Model
{
    interface iPayment
    {
        string TicketType { get; set; }
        string StoreName { get; set; }
        string WkstName { get; set; }
        string TicketNum { get; set; }
        string TenderType { get; set; }
        string Amount { get; set; }
        string PaymentDate { get; set; }
    }
}
