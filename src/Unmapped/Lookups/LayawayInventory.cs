/*
 * An empty class with no members and no behavior.
 */
namespace Model.Unmapped.Lookups
{
    public class LayawayInventory
    {
    }
}
