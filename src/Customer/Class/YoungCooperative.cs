/*
 * Holds the record for a young cooperative member, extending Customers with membership identity,
 * school, religion and email, both parents' names, occupations, contacts and birth dates, activity
 * flags with a free-text Specify field, and a user id. Like Member it adds storage only: every
 * member is a field or a pass-through property with no checks, so unset strings are null, unset
 * dates are DateTime.MinValue and flags are false. Some properties can only be assigned from
 * inside the same assembly, and BranchCode hides the one inherited from Customers.
 */
using GARVEREL.Database;
using System;
using MySql.Data.MySqlClient;
using GARVEREL.General_Information.Class;

namespace GARVEREL.Customer.Class
{
    class YoungCooperative : Customers
    {
        /// <summary>
        /// Const, so implicitly static; read as YoungCooperative.customerType.
        /// </summary>
        public const String customerType = "Young Cooperative";
        /// <summary>
        /// Not derived from customerType or any other field; it holds whatever the caller sets.
        /// </summary>
        public bool isYoungCoop { get; set; }
        /// <summary>
        /// MemberId, MemberType and MembershipStatus repeat Member's properties with their own
        /// fields; the two classes share no storage for them, so moving a record between them means
        /// copying each value.
        /// </summary>
        private string _memberId;
        private String _memberType;
        private int membershipStatus;
        private String _school;
        private String _schoolAddress;
        private String _religion;
        private String _email;
        /// <summary>
        /// FatherName and MotherName use the same Name type as Customers.PersonName and are null
        /// until assigned.
        /// </summary>
        private Name _fatherName;
        private String _fatherOccupation;
        private String _fatherContact;
        private DateTime fatherDOB;
        private Name _motherName;
        private String _motherOccupation;
        private String _motherContact;
        private DateTime motherDOB;
        /// <summary>
        /// Each activity flag is independent: several can be true at once, and Others being true
        /// does not require Specify to be filled.
        /// </summary>
        private Boolean _hogRaising;
        private Boolean _miniMart;
        private Boolean _riceProduction;
        private Boolean _poultry;
        private Boolean _others;
        private String _specify;
        private String _idUser;
        /// <summary>
        /// A plain field rather than a property, and internal, so code outside the assembly cannot
        /// see it at all, unlike Member.DateMembership, which is a public property.
        /// </summary>
        internal DateTime DateMembership;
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

        public string School
        {
            get
            {
                return _school;
            }

            set
            {
                _school = value;
            }
        }

        public string SchoolAddress
        {
            get
            {
                return _schoolAddress;
            }

            set
            {
                _schoolAddress = value;
            }
        }

        public string Religion
        {
            get
            {
                return _religion;
            }

            set
            {
                _religion = value;
            }
        }

        public string Email
        {
            get
            {
                return _email;
            }

            set
            {
                _email = value;
            }
        }

        public Name FatherName
        {
            get
            {
                return _fatherName;
            }

            set
            {
                _fatherName = value;
            }
        }

        public string FatherOccupation
        {
            get
            {
                return _fatherOccupation;
            }

            set
            {
                _fatherOccupation = value;
            }
        }

        public string FatherContact
        {
            get
            {
                return _fatherContact;
            }

            set
            {
                _fatherContact = value;
            }
        }

        public DateTime FatherDOB
        {
            get
            {
                return fatherDOB;
            }

            set
            {
                fatherDOB = value;
            }
        }

        public Name MotherName
        {
            get
            {
                return _motherName;
            }

            set
            {
                _motherName = value;
            }
        }

        public string MotherOccupation
        {
            get
            {
                return _motherOccupation;
            }

            set
            {
                _motherOccupation = value;
            }
        }

        public string MotherContact
        {
            get
            {
                return _motherContact;
            }

            set
            {
                _motherContact = value;
            }
        }

        public DateTime MotherDOB
        {
            get
            {
                return motherDOB;
            }

            set
            {
                motherDOB = value;
            }
        }

        public bool HogRaising
        {
            get
            {
                return _hogRaising;
            }

            set
            {
                _hogRaising = value;
            }
        }

        public bool MiniMart
        {
            get
            {
                return _miniMart;
            }

            set
            {
                _miniMart = value;
            }
        }

        public bool RiceProduction
        {
            get
            {
                return _riceProduction;
            }

            set
            {
                _riceProduction = value;
            }
        }

        public bool Poultry
        {
            get
            {
                return _poultry;
            }

            set
            {
                _poultry = value;
            }
        }

        public bool Others
        {
            get
            {
                return _others;
            }

            set
            {
                _others = value;
            }
        }

        public string Specify
        {
            get
            {
                return _specify;
            }

            set
            {
                _specify = value;
            }
        }

        public string IdUser
        {
            get
            {
                return _idUser;
            }

            set
            {
                _idUser = value;
            }
        }

        /// <summary>
        /// These four have public getters but internal setters, so code outside the assembly can
        /// read but not assign them. BranchCode here hides Customers.BranchCode, so a value set
        /// through a Customers reference is stored separately and is not returned by this getter.
        /// </summary>
        public string MobileNo { get; internal set; }
        public string LandlineNo { get; internal set; }
        public string BranchCode { get; internal set; }
        public string Picture { get; internal set; }
    }
}
