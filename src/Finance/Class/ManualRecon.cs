/*
 * Holds two sets of reference, date and amount values side by side, the plain ones and those
 * prefixed Recon, plus member, user, remark and cancellation fields. Nothing here compares them.
 */
using System;

namespace GARVEREL.Finance.Class
{
    class ManualRecon
    {
        public int TransNum { get; set; }
        public string MemberId { get; set; }
        public string MemberName { get; set; }
        public string Reference { get; set; }
        public string TransType { get; set; }
        public DateTime TransDate { get; set; }
        public DateTime ReconDate { get; set; }
        public string IdUser { get; set; }
        public bool Cancelled { get; set; }
        public string Remarks { get; set; }

        public decimal Amount { get; set; }
        public decimal ReconAmount { get; set; }

        public string ReconReference { get; set; }
        public DateTime ReconTransDate { get; set; }
    }
}
