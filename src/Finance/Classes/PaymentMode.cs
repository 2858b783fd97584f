using System;

namespace GARVEREL.Finance.Classes
{
    /// <summary>
    /// One payment means of a receipt/POS sale (paymentCode CASH/CHECK/…, amount, check no/date, bank, change, hierarchy).
    /// </summary>
    class PaymentMode
    {
        public string accountCode { get; set; }
        public string accountName { get; set; }
        public decimal amount { get; set; }
        public string bankCode { get; set; }
        public decimal Change { get; set; }
        public DateTime checkDate { get; set; }
        public string checkNumber { get; set; }
        public int DetailNum { get; set; }
        public int Hierarchy { get; set; }
        public string IdUser { get; set; }
        public string paymentCode { get; set; }
        public int? paymentNum { get; set; }
        public int transNum { get; set; }
        public string transType { get; set; }
    }
}
