/*
 * Carries one investment account's data as plain settable properties: balances, dates,
 * identifiers, status texts and flags, plus objects typed Customers, InvestmentOptions and
 * InvestmentProject. Nothing is computed or checked here. Until a caller assigns them, object
 * properties are null, numbers are 0 and dates are DateTime.MinValue.
 */
using System;

namespace GARVEREL.Investment.Classes
{
    /// <summary>
    /// Investment account (INAI0) with its project, option, customer, balances and status.
    /// </summary>
    class InvestmentAccount
    {
        public decimal AccountBalance { get; set; }
        public string BranchCode { get; set; }
        public string CertStatus { get; set; }
        public Customer.Class.Customers ci { get; set; }
        public string IdUser { get; set; }
        public int InaNum { get; set; }
        public decimal InterestBalance { get; set; }
        public DateTime InvestmentDate { get; set; }
        public string InvestmentNumber { get; set; }
        public InvestmentOptions io { get; set; }
        public InvestmentProject ip { get; set; }
        public string MemberName { get; set; }
        public string Origin { get; set; }
        public bool Partial { get; set; }
        public string PortfolioNumber { get; set; }
        public string ReceivedBy { get; set; }
        public string ReleasingBranch { get; set; }
        public string Status { get; set; }
        public bool WithCertificate { get; set; }
    }
}
