/*
 * Receiving transaction kinds, with RR as 0 and TR as 1.
 */
namespace GARVEREL.Inventory.Transactions
{
    public enum ReceivingTransaction { RR = 0, TR = 1 }
}
