/*
 * Holds an employee's details on top of the Customers base: identity, type and status, contact and
 * government numbers, a second address with zip code, membership date, branch, picture, credit and
 * chit limits, education and spouse data. Every property shown is a plain get and set over a
 * private field or an auto-property, with no checks, so values are stored as assigned, including
 * null or empty strings. Unset value-type members keep their defaults: false, 0, '\0' or
 * DateTime.MinValue.
 */
using GARVEREL.Customer.Class;
using GARVEREL.General_Information.Class;
using System;

namespace GARVEREL.HumanResource.Class
{
    class Employee : Customers
    {
        /// <summary>
        /// Being const, it belongs to the class and is fixed at compile time, the same for every
        /// employee instance.
        /// </summary>
        public const string customerType = "Employee";
        private string _employeeId;
        private string _employeeType;
        private string _employeeStatus;
        private string _mobileNo;
        private string _landlineNo;
        /// <summary>
        /// A single char, so an unset status is '\0' rather than null.
        /// </summary>
        private char _maritalStatus;
        private string _tinNO;
        /// <summary>
        /// Backing field for SSSNo; it and maZipCode lack the underscore prefix that the other
        /// backing fields use.
        /// </summary>
        private string sssNO;
        private string _philhealthNo;
        private string _pagibigNo;
        private Address _maAddress;
        private string maZipCode;
        /// <summary>
        /// Like the other DateTime fields here, this stays DateTime.MinValue until a value is
        /// assigned.
        /// </summary>
        private DateTime _dateMembership;
        private string _branchCode;
        private string _picture;
        /// <summary>
        /// Decimal, so an unset limit reads as 0; nothing in this class compares it or chitLimit
        /// against any amount.
        /// </summary>
        private decimal _creditLimit;
        private string _educLevel;
        /// <summary>
        /// Years are kept as strings and never parsed here, so any text is accepted, including a
        /// YearTo earlier than YearFrom.
        /// </summary>
        private string _yearFrom;
        private string _yearTo;
        private string _educStatus;
        private string _spouseName;
        private DateTime _spouseBirthDate;
        /// <summary>
        /// These flags and chitLimit are only stored; this class enforces none of them, and both
        /// flags are false until set.
        /// </summary>
        public bool allowChit { get; set; }
        public bool allowCola { get; set; }
        public decimal chitLimit { get; set; }
        public string position { get; set; }
        /// <summary>
        /// The explicit field gives the same behaviour as the auto-properties above; neither
        /// accessor adds logic.
        /// </summary>
        public string employeeId
        {
            get
            {
                return _employeeId;
            }

            set
            {
                _employeeId = value;
            }
        }

        public string employeeType
        {
            get
            {
                return _employeeType;
            }

            set
            {
                _employeeType = value;
            }
        }

        public string employeeStatus
        {
            get
            {
                return _employeeStatus;
            }

            set
            {
                _employeeStatus = value;
            }
        }

        public string Department { get; set; }
        public string mobileNo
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

        public string landlineNo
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

        /// <summary>
        /// The char is passed through unchanged; no set of allowed letters is checked.
        /// </summary>
        public char maritalStatus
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

        public string tinNo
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

        public string philhealthNo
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

        public string pagibigNo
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

        /// <summary>
        /// No Address is created in this class; the value is whatever the caller last assigned.
        /// </summary>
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

        /// <summary>
        /// Holds whatever string is assigned; nothing in this class loads or checks an image from
        /// it.
        /// </summary>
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

        /// <summary>
        /// Spouse name and birth date are separate fields on the employee; no link between them is
        /// checked.
        /// </summary>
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

        /// <summary>
        /// Reads DateTime.MinValue when no spouse birth date was set, so an unset date can't be
        /// told apart by null.
        /// </summary>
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
    }
}
