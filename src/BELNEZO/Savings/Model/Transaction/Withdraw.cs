/*
 * Describes one withdrawal from a depositor account: amount, type, date, the person withdrawing,
 * references and a linked passbook line, all as plain properties.
 */
using System;

namespace GARVEREL.BELNEZO.Savings.Model.Transaction
{
    public class Withdraw
    {
        private Depositor _Account;
        private Passbook _Passbook;
        private DateTime _TransDate;
        private int _TransNum;
        private decimal _Amount;
        private string _TransType;
        private string _Reference;
        private string _CrossReference;
        private string _WithdrawBy;

        public Depositor Account{ get { return _Account; } set { _Account = value; } }
        public Passbook Passbook{ get { return _Passbook; }set{_Passbook=value;} }
        public DateTime TransDate{ get { return _TransDate; } set { _TransDate = value; } }
        public int TransNum{ get { return _TransNum; } set { _TransNum = value; } }
        public decimal Amount{ get { return _Amount; } set { _Amount = value; } }
        public string TransType{ get { return _TransType; } set { _TransType = value; } }
        public string Reference{ get { return _Reference; } set { _Reference = value; } }
        public string CrossReference{ get { return _CrossReference; } set { _CrossReference = value; } }
        public string WithdrawBy{ get { return _WithdrawBy; } set { _WithdrawBy = value; } }

        /// <summary>
        /// Sets account, amount, type, date and withdrawer only; Passbook, Reference and
        /// CrossReference stay null and TransNum stays 0. The Depositor created first is replaced
        /// by the account argument, so a null account leaves Account null.
        /// </summary>
        public Withdraw(Depositor account, decimal amount, string transtype, DateTime transdate,string withdrawby)
        {
            Account = new Depositor();
            this.Amount = amount;
            this.Account = account;
            this.TransType = transtype;
            this.TransDate = transdate;
            this.WithdrawBy = withdrawby;
        }

        /// <summary>
        /// Leaves every field at its default.
        /// </summary>
        public Withdraw() { }
    }
}
