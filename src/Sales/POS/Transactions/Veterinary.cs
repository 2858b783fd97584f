/*
 * A point-of-sale transaction that also carries a Paiwi record.
 */
namespace GARVEREL.Sales.POS.Transactions
{
    class Veterinary : PointOfSale
    {
        public Paiwi.Class.Paiwi paiwi { get; set; }
    }
}
