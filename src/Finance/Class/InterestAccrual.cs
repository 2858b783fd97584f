/*
 * Defines two data types for interest work, neither of which computes anything. ARInterest carries
 * one receivable interest transaction with its member, employee, account, segment and branch
 * fields plus principal and interest balances. InterestMember is a per-member summary row. Its
 * Display attributes supply readable labels such as "Account No." to any code that reads
 * DataAnnotations metadata. All balances and interest figures are filled in from outside.
 */
using System;

namespace GARVEREL.Finance.Class
{
    /// <summary>
    /// Has no access modifier, so it is internal to this assembly, unlike the public InterestMember
    /// below.
    /// </summary>
    class ARInterest
    {
        public int transNum
        {
            get;
            set;
        }
        public DateTime transDate
        {
            get;
            set;
        }
        public string transType
        {
            get;
            set;
        }
        public string refTransType
        {
            get;
            set;
        }
        public string reference
        {
            get;
            set;
        }
        public decimal amount
        {
            get;
            set;
        }
        public string memberId
        {
            get;
            set;
        }
        public string memberName
        {
            get;
            set;
        }
        public string employeeID
        {
            get;
            set;
        }
        public string employeeName
        {
            get;
            set;
        }
        public string accountCode
        {
            get;
            set;
        }
        public string accountName
        {
            get;
            set;
        }
        public string segmentCode
        {
            get;
            set;
        }
        public string businessSegment
        {
            get;
            set;
        }
        public string branchCode
        {
            get;
            set;
        }
        public string crossReference
        {
            get;
            set;
        }
        /// <summary>
        /// PrincipalBalance and InterestBalance are independent decimals; neither is derived from
        /// amount or from each other.
        /// </summary>
        public decimal PrincipalBalance
        {
            get;
            set;
        }
        public decimal InterestBalance
        {
            get;
            set;
        }
        public string ContactNumber
        {
            get;
            set;
        }
        public string remarks
        {
            get;
            set;
        }
        public string status
        {
            get;
            set;
        }
        public string accountNoMember
        {
            get;
            set;
        }
        /// <summary>
        /// isCheck is a plain flag with no link to status or remarks.
        /// </summary>
        public bool isCheck { get; set; }
    }

    /// <summary>
    /// Public, so code outside this assembly can use it. Each property's Display Name gives the
    /// label shown wherever that metadata is read, in place of the property name.
    /// </summary>
    public class InterestMember
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "Account No.")]
        public string AccountNo { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Code No.")]
        public string CodeNo { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Member Name")]
        public string MemberName { get; set; }

        /// <summary>
        /// Interest, InterestPayment and the two balances are separate values; no property here
        /// derives one from another.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Interest")]
        public decimal Interest { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Interest Payment")]
        public decimal InterestPayment { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Principal Balance")]
        public decimal PrincipalBalance { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Interest Balance")]
        public decimal InterestBalance { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Contact No.")]
        public string ContactNumber { get; set; }

        /// <summary>
        /// dateasof is text rather than a DateTime, so its format is whatever the setter supplies.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Date as of")]
        public string dateasof { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Remarks")]
        public string remarks { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Status")]
        public string status { get; set; }
    }
}
