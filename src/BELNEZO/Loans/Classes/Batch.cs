/*
 * Holds one loan batch: application and maturity dates, batch number, status, the encoder and
 * checker, the servicing unit, and a separate num value.
 */
using System;

namespace GARVEREL.BELNEZO.Loans.Classes
{
    /// <summary>
    /// Loan batch (sllb0) for Landbank-serviced loans.
    /// </summary>
    class Batch
    {
        public DateTime applicationDate { get; set; }
        public int batchNum { get; set; }
        public string batchStatus { get; set; }
        public string checkedBy { get; set; }
        public string encodedBy { get; set; }
        public string landbankServicingUnit { get; set; }
        public DateTime maturityDate { get; set; }
        public int num { get; set; }
    }
}
