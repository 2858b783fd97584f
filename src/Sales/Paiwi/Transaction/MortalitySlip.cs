/*
 * Mortality slip data: the shared Paiwi slip fields plus one decimal, oldnumberofheads.
 */
using GARVEREL.Sales.Paiwi.Class;
using GARVEREL.Systems.Setup.Class;
using GARVEREL.Accounting.Class;
using GARVEREL.Inventory.Class;
using GARVEREL.Customer.Class;

namespace GARVEREL.Sales.Paiwi.Transaction
{
    class MortalitySlip : PaiwiTransaction
    {
        public decimal oldnumberofheads { get; set; }
    }
}
