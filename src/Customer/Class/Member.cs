/*
 * Holds the member record and a small lookup helper. Member extends Customers with membership,
 * contact, government ID, education, spouse, credit, charge and hauling fields, adding storage
 * only and no behavior. Signatory is a flat record for a member's signatory with two fingerprint
 * byte arrays. MemberStatus is the one type here that touches the database: each of its two
 * methods builds a fresh DatabaseConfiguration, sets its connection from that object's own
 * ConnectionString, and fills a new DataTable from one fixed query, so callers get lookup rows
 * rather than objects.
 */
using GARVEREL.Database;
using System;
using System.Data;
using MySql.Data.MySqlClient;
using GARVEREL.General_Information.Class;
using GARVEREL.HumanResource.Class;

namespace GARVEREL.Customer.Class
{
    class Member : Customers
    {
        /// <summary>
        /// Being const it is implicitly static and cannot change; read it as Member.customerType,
        /// not through an instance.
        /// </summary>
        public const String customerType = "Member";
    
        public String memberDescription { get; set; }
        public decimal amountReceivable { get; set; }
        public decimal amountReleased { get; set; }
        public String lrReference { get; set; }
        public bool lrwithCashComponent { get; set; }
        public decimal lrCashDeposited { get; set; }
        public String AccountNumber { get; set; }
        private string _memberId;
        private String _memberType;
        /// <summary>
        /// Defaults to 0 until set; no range is checked here.
        /// </summary>
        private int membershipStatus;
        public string MemberFullName { get; set; }
        public bool isKanegoSosyo { get; set; }
        public decimal kanegoPoints { get; set; }
        public String kanegoCardNumber { get; set; }
        private String _mobileNo;
        private String _landlineNo;
        /// <summary>
        /// A char, so an unset value is '\0' rather than null; code testing for a missing status
        /// has to compare against that.
        /// </summary>
        private char _maritalStatus;
        private String _tinNO;
        private String sssNO;
        private String _philhealthNo;
        private String _pagibigNo;
        private Address _maAddress;
        private String maZipCode;
        private Boolean _isOFW;
        private DateTime _dateMembership;
        private String _branchCode;
        private String _picture;
        /// <summary>
        /// Backs CreditLimit with a capital C, which is separate from the lowercase creditLimit
        /// declared below and from the one inherited from Customers, so one Member can hold three
        /// different credit-limit values.
        /// </summary>
        private decimal _creditLimit;
        private string _educLevel;
        private string _yearFrom;
        private string _yearTo;
        private string _educStatus;
        private string _spouseName;
        /// <summary>
        /// Both DateTime fields default to DateTime.MinValue; there is no nullable form to mark an
        /// unknown date.
        /// </summary>
        private DateTime _spouseBirthDate;


        public string MemberId
        {
            get
            {
                return _memberId;
            }

            set
            {
                _memberId = value;
            }
        }

        public string MemberType
        {
            get
            {
                return _memberType;
            }

            set
            {
                _memberType = value;
            }
        }

        public int MembershipStatus
        {
            get
            {
                return membershipStatus;
            }

            set
            {
                membershipStatus = value;
            }
        }

        public string MobileNo
        {
            get
            {
                return _mobileNo;
            }

            set
            {
                _mobileNo = value;
            }
        }

        public string LandlineNo
        {
            get
            {
                return _landlineNo;
            }

            set
            {
                _landlineNo = value;
            }
        }

        public char MaritalStatus
        {
            get
            {
                return _maritalStatus;
            }

            set
            {
                _maritalStatus = value;
            }
        }

        public string TinNo
        {
            get
            {
                return _tinNO;
            }

            set
            {
                _tinNO = value;
            }
        }

        public string SSSNo
        {
            get
            {
                return sssNO;
            }

            set
            {
                sssNO = value;
            }
        }

        public string PhilhealthNo
        {
            get
            {
                return _philhealthNo;
            }

            set
            {
                _philhealthNo = value;
            }
        }

        public string PagibigNo
        {
            get
            {
                return _pagibigNo;
            }

            set
            {
                _pagibigNo = value;
            }
        }

        public Address MAAddress
        {
            get
            {
                return _maAddress;
            }

            set
            {
                _maAddress = value;
            }
        }

        public string MAZipCode
        {
            get
            {
                return maZipCode;
            }

            set
            {
                maZipCode = value;
            }
        }

        public bool IsOFW
        {
            get
            {
                return _isOFW;
            }

            set
            {
                _isOFW = value;
            }
        }

        public DateTime DateMembership
        {
            get
            {
                return _dateMembership;
            }

            set
            {
                _dateMembership = value;
            }
        }

        /// <summary>
        /// Hides Customers.BranchCode with its own backing field: a Member handled as Customers
        /// exposes the base value, not this one.
        /// </summary>
        public string BranchCode
        {
            get
            {
                return _branchCode;
            }

            set
            {
                _branchCode = value;
            }
        }

        public string Picture
        {
            get
            {
                return _picture;
            }

            set
            {
                _picture = value;
            }
        }

        public decimal CreditLimit
        {
            get
            {
                return _creditLimit;
            }

            set
            {
                _creditLimit = value;
            }
        }

        public string EducLevel
        {
            get
            {
                return _educLevel;
            }

            set
            {
                _educLevel = value;
            }
        }

        public string YearFrom
        {
            get
            {
                return _yearFrom;
            }

            set
            {
                _yearFrom = value;
            }
        }

        public string YearTo
        {
            get
            {
                return _yearTo;
            }

            set
            {
                _yearTo = value;
            }
        }

        public string EducStatus
        {
            get
            {
                return _educStatus;
            }

            set
            {
                _educStatus = value;
            }
        }

        public string SpouseName
        {
            get
            {
                return _spouseName;
            }

            set
            {
                _spouseName = value;
            }
        }

        public DateTime SpouseBirthDate
        {
            get
            {
                return _spouseBirthDate;
            }

            set
            {
                _spouseBirthDate = value;
            }
        }

        public string School { get; set; }
        public string SchoolAddress { get; set; }
        public bool IsYoungCoopRepresentative { get; set; }
        public bool allowCharge { get; set; }
        public decimal ChargeLimit { get; set; }
        public decimal ShareCapital { get; set; }
        /// <summary>
        /// Only code in the same assembly can assign MemberNum; elsewhere it is read-only.
        /// </summary>
        public int MemberNum { get; internal set; }
        public bool allowCreditProgram { get; set; }
        /// <summary>
        /// Hides Customers.creditLimit and is unrelated to the capitalized CreditLimit above.
        /// </summary>
        public decimal creditLimit { get; set; }
        /// <summary>
        /// Nothing here ties runningCreditLimit to creditLimit or ChargeLimit; any relation between
        /// them is kept by the code that sets them.
        /// </summary>
        public decimal runningCreditLimit { get; set; }
        private bool _isHauler;

        public bool IsHauler
        {
            get
            {
                return _isHauler;
            }

            set
            {
                _isHauler = value;
            }
        }

        /// <summary>
        /// WsTerms and Terms are whole numbers here, whereas MemberAccount.Terms is decimal, so
        /// copying between the two needs a conversion.
        /// </summary>
        public int WsTerms { get; set; }
        public int Terms { get; set; }
        public decimal InterestRate { get; set; }
        public DateTime HaulingDate { get; set; }

        public string Prefix { get; set; }



    }
    public class Signatory
    {
        public string ID { get; set; }
        public string MemberCode { get; set; }
        public string SignatoryLastName { get; set; }
        public string SignatoryFirstName { get; set; }
        public string SignatoryMiddleName { get; set; }      
        public Byte[] RightThumb { get; set; }
        public Byte[] RightIndex { get; set; }
        /// <summary>
        /// A string, so its format is whatever the setter supplies; it is not parsed here.
        /// </summary>
        public string DateRegistered { get; set; }
    }

    class MemberStatus
    {
        /// <summary>
        /// Reassigned on each call, so it only ever holds the configuration from the most recent
        /// query.
        /// </summary>
        private DatabaseConfiguration dbConfig;

        public int StatusNum { get; set; }
        public string StatusDesc { get; set; }

        /// <summary>
        /// Returns every row of ccs00 with columns statusNum and statusDesc, in whatever order the
        /// server gives since there is no ORDER BY. Fill opens the connection itself when it is
        /// closed and closes it afterward; if it was already open it stays open. An empty ccs00
        /// yields an empty table, and database errors propagate to the caller.
        /// </summary>
        public DataTable GetMemberStatus()
        {
            DataTable dataTable = new DataTable();
            dbConfig = new DatabaseConfiguration();
            dbConfig.Set_Connection(dbConfig.ConnectionString);
            MySqlDataAdapter mysqlDA = new MySqlDataAdapter("select statusNum, statusDesc from ccs00 ", dbConfig.conn);
            mysqlDA.Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Returns transType and DescName for rows of sst00 whose posType is 'Non Cash' and module
        /// is 'POS', ordered by num. Description is renamed, so callers binding columns must use
        /// DescName. The catch rethrows the same exception with its stack intact, so a failure
        /// behaves as if there were no try block.
        /// </summary>
        public DataTable GetTransactionType()
        {
            try
            {
                DataTable dataTable = new DataTable();
                String sql = String.Empty;
                dbConfig = new DatabaseConfiguration();
                dbConfig.Set_Connection(dbConfig.ConnectionString);
                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter("SELECT transType, Description as DescName FROM sst00 WHERE posType = 'Non Cash' AND module = 'POS' ORDER BY num;", dbConfig.conn);
                mySqlDataAdapter.Fill(dataTable);
                return dataTable;
            }
            catch
            {
                throw;
            }
        }
    }
}
