/*
 * Holds a branch code, a decimal charge amount and a transaction type string.
 */
using System;

namespace GARVEREL.Inventory.Class
{
    class StockFranchisee
    {
        public String BranchCode { get; set; }

        public Decimal ChargeAmount { get; set; }

        public String TransType { get; set; }
    }
}
