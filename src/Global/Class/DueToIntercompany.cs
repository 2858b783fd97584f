using System;

namespace GARVEREL.Global.Class
{
    /// <summary>
    /// Inter-company payable entry (member, account, amount, date, ref trans type) built by the invoice browser.
    /// </summary>
    class DueToIntercompany
    {
        public string accountCode { get; set; }
        public string accountName { get; set; }
        public string accountNoMember { get; set; }
        public decimal amount { get; set; }
        public string memberId { get; set; }
        public string memberName { get; set; }
        public string refTransType { get; set; }
        public DateTime transDate { get; set; }
    }
}
