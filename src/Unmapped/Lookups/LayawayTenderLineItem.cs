/*
 * An empty class. LayawayPayment.PaymentTypes holds a JSON array of it.
 */
namespace Model.Unmapped.Lookups
{
    public class LayawayTenderLineItem
    {
    }
}
