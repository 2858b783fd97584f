/*
 * Depositor form view contract. It takes its DepositorController through SetController and
 * receives lookup data as DataTables through GetAccountType, GetListOfFiles and GetLRReference.
 * Its properties expose the depositor's identity, birthday, addresses, contacts, spouse and
 * beneficiaries, plus the account's signing, holder, closed and cash-component flags. For joint
 * accounts, ListJCDepositor holds the whole list, JCDepositor holds one entry, and AddJCToGrid
 * takes one Depositor at a time.
 */
using GARVEREL.General_Information.Class;
using GARVEREL.BELNEZO.Savings.Controller;
using GARVEREL.BELNEZO.Savings.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace GARVEREL.BELNEZO.Savings.Interface
{
    public interface IDepositorView
    {
        //METHOD
        void GetAccountType(DataTable accounttype);
        void GetListOfFiles(DataTable listoffile);
        void SetController(DepositorController controller);
        /// <summary>
        /// Takes a single Depositor; the full joint list is read and written separately through
        /// ListJCDepositor.
        /// </summary>
        void AddJCToGrid(Depositor depositor);
        void GetLRReference(DataTable lrreference);

        //ACCESSORS
        TypeOfDepositor DepositorType { get; set; }
        DateTime Birthday { get; set; }
        string AccountID { get; set; }
        string AccountType { get; set; }
        string MemberId { get; set; }
        string FirstName { get; set; }
        string MiddleName { get; set; }
        string LastName { get; set; }
        string SuffixName { get; set; }
        int ID { get; set; }

        Address OfficeAddress { get; set; }
        Address HomeAddress { get; set; }
        Contact Contacts { get; set; }
        Name Spouse { get; set; }
        List<Beneficiary> Beneficiary { get; set; }

        //ACCOUNTS
        List<Depositor> ListJCDepositor { get; set; }
        Depositor JCDepositor { get; set; }

        String DisplaySigning { get; set; }
        String Signing { get; set; }
        String HolderName { get; set; }
        Boolean IsClosed { get; set; }
        Boolean IsCashComponent { get; set; }
        String LRReference { get; set; }
    }
}
