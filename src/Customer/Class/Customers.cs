/*
 * Defines plain data holders for customer records. Customers is the base type, carrying name,
 * address, birth date, gender, zip code, hauler, credit and warehouse fields, and Member and
 * YoungCooperative in the same namespace derive from it. A Customers object can also point to a
 * Member, a YoungCooperative and an Employee, so one instance can carry linked records of other
 * kinds. Fingerprint, MemberAccount and YoungCooperators are separate flat records with no logic,
 * and nothing here reads or writes the database.
 */
using GARVEREL.Database;
using GARVEREL.General_Information.Class;
using GARVEREL.HumanResource.Class;
using MySql.Data.MySqlClient;
using System;

namespace GARVEREL.Customer.Class
{
    /// <summary>
    /// A property bag with no constructor or validation: reference-typed values start as null and
    /// BirthDate starts at DateTime.MinValue until set.
    /// </summary>
    class Customers    //Customers Class Start
    {
        private Name _personName;
        private Address _personAddress;
        private DateTime _birthDate;
        private String _gender;
        private String _zipCode;
        /// <summary>
        /// Typed as Member, which itself derives from Customers, so every Member also inherits
        /// these member and youngCoop references.
        /// </summary>
        public Member member { get; set; }
        public YoungCooperative youngCoop { get; set; }

        public Employee employee { get; set; }

        public Name PersonName
        {
            get
            {
                return _personName;
            }

            set
            {
                _personName = value;
            }
        }

        public Address PersonAddress
        {
            get
            {
                return _personAddress;
            }

            set
            {
                _personAddress = value;
            }
        }

        public DateTime BirthDate
        {
            get
            {
                return _birthDate;
            }

            set
            {
                _birthDate = value;
            }
        }

        public String Gender
        {
            get
            {
                return _gender;
            }

            set
            {
                _gender = value;
            }
        }

        public String ZipCode
        {
            get
            {
                return _zipCode;
            }

            set
            {
                _zipCode = value;
            }
        }

        public string HaulerID { get; set; }
        public string HaulerName { get; set; }

        /// <summary>
        /// Member declares its own creditLimit, which hides this one, so the value read depends on
        /// whether the object is used as Customers or as Member.
        /// </summary>
        public decimal creditLimit { get; set; }
        public decimal chargeAmount { get; set; }
        public decimal creditBalance { get; set; }
        public string PigletSource { get; set; }

        public string CustomerName { get; set; }
        public string WarehouseCode { get; set; }
        public string WarehouseName { get; set; }
        /// <summary>
        /// Member and YoungCooperative each declare their own BranchCode, hiding this one; setting
        /// it through a subclass reference leaves this value unchanged.
        /// </summary>
        public string BranchCode { get; set; }




    }   //Customers Class End

    class Fingerprint
    {
        public string MemberID { get; set; }
        public string TransType { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        /// <summary>
        /// Raw byte arrays, null until set; their content is not interpreted here.
        /// </summary>
        public byte[] ThumbFinger { get; set; }
        public byte[] IndexFinger { get; set; }
    }

    public class MemberAccount
    {
        public string AccountNumber { get; set; }
        public string ChargeType { get; set; }
        public decimal CreditLimit { get; set; }
        public decimal AccountReceivable { get; set; }
        public decimal Terms { get; set; }
        public decimal InterestRate { get; set; }
    }

    public class YoungCooperators
    {
        public string MemberId { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string SuffixName { get; set; }
        public string Barangay { get; set; }
        public string City { get; set; }
        public string Province { get; set; }

    }
}
