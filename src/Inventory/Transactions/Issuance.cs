/*
 * Adds no members; it carries only the fields inherited from Transaction.
 */
namespace GARVEREL.Inventory.Transactions
{
    class Issuance : Transaction
    {
    }
}
