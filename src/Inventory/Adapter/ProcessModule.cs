/*
 * Process module codes numbered 0 to 13; ReceiptFromVendor is an alias sharing RV's value 1.
 */
namespace GARVEREL.Inventory.Adapter
{
    public enum ProcessModule
    {
        PR = 0, RV = 1, SR = 2, ST = 3, SF = 4,
        RR = 5, RG = 6, RC = 7, POS = 8, CG = 9, PS = 10,
        WS = 11, MS = 12, GO = 13,
        ReceiptFromVendor = RV
    }
}
