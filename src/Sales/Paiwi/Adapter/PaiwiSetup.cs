/*
 * Four setup kinds, numbered 0 to 3, so Batch is the default.
 */
namespace GARVEREL.Sales.Paiwi.Adapter
{
    public enum PaiwiSetup
    {
        Batch = 0, PigletSlip = 1, PigMortality = 2, WeightSlip = 3
    }
}
