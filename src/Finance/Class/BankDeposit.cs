/*
 * Carries one bank deposit transaction between layers: its number, date, account, amounts, user,
 * reference, type and flags. The class has no logic, so nothing ties DepositAmount to Debit or
 * Credit; whatever code fills it must keep them consistent.
 */
using System;

namespace GARVEREL.Finance.Class
{
    class BankDeposit
    {
        public int TransNum
        {
            get;
            set;
        }
        public string AccountCode
        {
            get;
            set;
        }
        public string AccountName
        {
            get;
            set;
        }
        public DateTime TransDate
        {
            get;
            set;
        }
        public string IdUser
        {
            get;
            set;
        }
        public decimal DepositAmount { get; set; }
        public decimal Debit
        {
            get;
            set;
        }
        public decimal Credit
        {
            get;
            set;
        }
        /// <summary>
        /// Cancelled is only a flag; setting it changes none of the amounts.
        /// </summary>
        public bool Cancelled
        {
            get;
            set;
        }
        public string Remarks
        {
            get;
            set;
        }
        public string Reference
        {
            get;
            set;
        }
        public string TransType
        {
            get;
            set;
        }
    }
}
