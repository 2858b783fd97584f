/*
 * Carries one depositor's account and personal data as a property bag that other models and
 * transactions hold by reference. The constructors differ in how much they fill. The longest
 * deep-copies the address, spouse and contact values into new objects but shares the beneficiary
 * and linked-depositor lists with the caller. The shorter one fills only identity, addresses,
 * spouse and contacts, one only attaches a file upload, and the parameterless one sets nothing.
 * Properties that no constructor sets, such as NetDeposit and JCDepositor, keep their defaults
 * until assigned.
 */
using GARVEREL.General_Information.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GARVEREL.BELNEZO.Savings.Model
{
    public class Depositor
    {
        public Depositor() { }
        /// <summary>
        /// The new FileUpload created first is replaced at once, so FileUploads ends up as the
        /// caller's own instance and changes made through either reference are seen by both. Every
        /// other property keeps its default.
        /// </summary>
        public Depositor(FileUpload fileupload)
        {
            FileUploads = new FileUpload();
            FileUploads = fileupload;
        }
        /// <summary>
        /// Dereferences typeofdepositor, homeaddress, officeaddress, spouse and contacts, so
        /// passing null for any of them throws NullReferenceException partway through construction.
        /// The nested objects are built fresh and filled field by field, so later edits to the
        /// caller's Address, Name or Contact objects do not reach this depositor.
        /// </summary>
        public Depositor(DateTime bday, TypeOfDepositor typeofdepositor, string accountid, string accounttype, string signing, string memberid, string holdersname, string firstname, string middlename, string lastname, string suffixname, int id, Address homeaddress, Address officeaddress, Name spouse, Contact contacts, List<Beneficiary> ibeneficiary, List<Depositor> ijcdepositor, bool cashcomponent, string lrreference, bool isClosed)
        {
            this.HomeAddress = new Address();
            this.OfficeAddress = new Address();
            this.Spouse = new Name();
            this.Contacts = new Contact();
            this.Beneficiary = new List<Beneficiary>();
            this.DepositorType = new TypeOfDepositor();
            this.ListJCDepositor = new List<Depositor>();


            // Only Type is copied from the given TypeOfDepositor. The new instance keeps
            // MaintainingBalance at 0 and Interests null, whatever the argument held.
            this.DepositorType.Type = typeofdepositor.Type;
            this.AccountType = accounttype;
            this.Signing = signing;
            this.AccountID = accountid;
            this.MemberId = memberid;
            this.FirstName = firstname;
            this.MiddleName = middlename;
            this.LastName = lastname;
            this.SuffixName = suffixname;
            this.ID = id;
            this.Birthday = bday;
            this.HoldersName = holdersname;

            this.HomeAddress.HouseNo = homeaddress.HouseNo;
            this.HomeAddress.Street = homeaddress.Street;
            this.HomeAddress.Barangay = homeaddress.Barangay;
            this.HomeAddress.City = homeaddress.City;
            this.HomeAddress.Province = homeaddress.Province;

            this.OfficeAddress.HouseNo = officeaddress.HouseNo;
            this.OfficeAddress.Street = officeaddress.Street;
            this.OfficeAddress.Barangay = officeaddress.Barangay;
            this.OfficeAddress.City = officeaddress.City;
            this.OfficeAddress.Province = officeaddress.Province;

            this.Spouse.FirstName = spouse.FirstName;
            this.Spouse.MiddleName = spouse.MiddleName;
            this.Spouse.LastName = spouse.LastName;
            this.Spouse.Birthday = spouse.Birthday;

            this.Contacts.Landline = contacts.Landline;
            this.Contacts.MobileLine = contacts.MobileLine;
            this.Contacts.OfficeMobileLine = contacts.OfficeMobileLine;
            this.Contacts.OfficeFax = contacts.OfficeFax;

            // Unlike the copied objects above, these two lists are taken by reference and replace
            // the empty lists made earlier. Adding or removing items through the caller's list
            // changes this depositor too, and a null argument leaves the property null.
            this.Beneficiary = ibeneficiary;
            this.ListJCDepositor = ijcdepositor;

            // IsCashComponent, LRReference and IsClosed are set only by this constructor; the
            // other constructors leave them false or null.
            this.IsCashComponent = cashcomponent;
            this.LRReference = lrreference;
            this.IsClosed = isClosed;
        }
        /// <summary>
        /// Fills identity, address, spouse and contact data only, copying the nested objects field
        /// by field as the longer constructor does. DepositorType, Beneficiary, ListJCDepositor,
        /// AccountID, AccountType and Signing stay null, and Birthday stays DateTime.MinValue, so
        /// code that reads them must check or set them first. A null address, spouse or contacts
        /// argument throws NullReferenceException.
        /// </summary>
        public Depositor(string memberid, string firstname, string middlename, string lastname, string suffixname, int id, Address homeaddress, Address officeaddress, Name spouse, Contact contacts)
        {
            this.HomeAddress = new Address();
            this.OfficeAddress = new Address();
            this.Spouse = new Name();
            this.Contacts = new Contact();

            this.MemberId = memberid;
            this.FirstName = firstname;
            this.MiddleName = middlename;
            this.LastName = lastname;
            this.SuffixName = suffixname;
            this.ID = id;


            this.HomeAddress.HouseNo = homeaddress.HouseNo;
            this.HomeAddress.Street = homeaddress.Street;
            this.HomeAddress.Barangay = homeaddress.Barangay;
            this.HomeAddress.City = homeaddress.City;
            this.HomeAddress.Province = homeaddress.Province;

            this.OfficeAddress.HouseNo = officeaddress.HouseNo;
            this.OfficeAddress.Street = officeaddress.Street;
            this.OfficeAddress.Barangay = officeaddress.Barangay;
            this.OfficeAddress.City = officeaddress.City;
            this.OfficeAddress.Province = officeaddress.Province;

            this.Spouse.FirstName = spouse.FirstName;
            this.Spouse.MiddleName = spouse.MiddleName;
            this.Spouse.LastName = spouse.LastName;
            this.Spouse.Birthday = spouse.Birthday;

            this.Contacts.Landline = contacts.Landline;
            this.Contacts.MobileLine = contacts.MobileLine;
            this.Contacts.OfficeMobileLine = contacts.OfficeMobileLine;
            this.Contacts.OfficeFax = contacts.OfficeFax;
        }
        private string _AccountID;
        public string AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }
        private string _AccountType;
        public string AccountType
        {
            get { return _AccountType; }
            set { _AccountType = value; }
        }

        private string _Signing;
        public string Signing
        {
          get { return _Signing; }
           set { _Signing = value; }
        }

        /// <summary>
        /// Has no member for 0, so default(SexOfPerson) is an unnamed value rather than Male or
        /// Female.
        /// </summary>
        public enum SexOfPerson
        {
            Male = 1, Female = 2
        }
        private string _MemberId;
        public string MemberId
        {
            get { return _MemberId; }
            set { _MemberId = value; }
        }
        private string _HoldersName;

        public string HoldersName
        {
            get { return _HoldersName; }
            set { _HoldersName = value; }
        }

        private string _FirstName;
        /// <summary>
        /// These data annotation attributes take effect only when a validator such as
        /// Validator.TryValidateObject inspects the object. The setter itself accepts null or text
        /// longer than 30 characters. FirstName is the only property that carries them.
        /// </summary>
        [Required]
        [MaxLength(30)]
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }
        private string _MiddleName;
        public string MiddleName
        {
            get { return _MiddleName; }
            set { _MiddleName = value; }
        }
        private string _LastName;
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }
        private string _SuffixName;
        public string SuffixName
        {
            get { return _SuffixName; }
            set { _SuffixName = value; }
        }
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private TypeOfDepositor _DepositorType;
        public TypeOfDepositor DepositorType
        {
            get { return _DepositorType; }
            set { _DepositorType = value; }
        }
        private DateTime _Birthday;
        public DateTime Birthday
        {
            get { return _Birthday; }
            set { _Birthday = value; }
        }
        private Address _HomeAddress;
        public Address HomeAddress
        {
            get { return _HomeAddress; }
            set { _HomeAddress = value; }
        }
        private Address _OfficeAddress;
        public Address OfficeAddress
        {
            get { return _OfficeAddress; }
            set { _OfficeAddress = value; }
        }
        private Contact _Contacts;
        public Contact Contacts
        {
            get { return _Contacts; }
            set { _Contacts = value; }
        }
        private Name _Spouse;
        public Name Spouse
        {
            get { return _Spouse; }
            set { _Spouse = value; }
        }

        /// <summary>
        /// Separate from ListJCDepositor. No constructor sets it, so it stays null until assigned.
        /// </summary>
        private Depositor _JCDepositor;
        public Depositor JCDepositor
        {
            get { return _JCDepositor; }
            set { _JCDepositor = value; }
        }

        /// <summary>
        /// The type refers to itself: each listed Depositor can hold its own list, so a recursive
        /// walk revisits objects if any list points back to an ancestor.
        /// </summary>
        private List<Depositor> _ListJCDepositor;
        public List<Depositor> ListJCDepositor
        {
            get { return _ListJCDepositor; }
            set { _ListJCDepositor = value; }
        }

        private List<Beneficiary> _Beneficiary;
        public List<Beneficiary> Beneficiary
        {
            get { return _Beneficiary; }
            set { _Beneficiary = value; }
        }
        private decimal _NetDeposit;
        public decimal NetDeposit
        {
            get { return _NetDeposit; }
            set { _NetDeposit = value; }
        }
        private FileUpload _FileUploads;
        public FileUpload FileUploads
        {
            get { return _FileUploads; }
            set { _FileUploads = value; }
        }
        private bool _IsCashComponent;
        public bool IsCashComponent
        {
            get { return _IsCashComponent; }
            set { _IsCashComponent = value; }
        }
        private string _LRReference;
        public string LRReference
        {
            get { return _LRReference; }
            set { _LRReference = value; }
        }
        private bool _IsClosed;

        public bool IsClosed
        {
            get { return _IsClosed; }
            set { _IsClosed = value; }
        }

    }
}
