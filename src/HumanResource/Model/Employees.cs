/*
 * Holds one employee's record as plain data: each private field backs a public property that reads
 * or writes it directly, with no checks, defaults or derived values.
 */
namespace GARVEREL.HumanResource.Model
{
    /// <summary>
    /// No constructor is shown, so a new instance starts with DateTime.MinValue for both dates,
    /// zero for every decimal, false for both flags, and null for the strings and for the name,
    /// address and government objects.
    /// </summary>
    public class Employees
    {
        private int _ID;
        private string _EmployeeID;
        private General_Information.Class.Name _EmployeeName;
        private string _Gender;
        private General_Information.Class.Address _HomeAddress;
        private string _HomeContact;
        private string _MobileNumber;
        private string _MaritalStatus;
        /// <summary>
        /// Spouse is the same Name type as the employee name, written with its full namespace, and
        /// it stays null unless a caller sets it.
        /// </summary>
        private GARVEREL.General_Information.Class.Name _Spouse;
        private System.DateTime _ProbationaryDate;
        private System.DateTime _RegularizationDate;
        private string _EmploymentStatus;
        private General_Information.Class.GovernmentInformations _GovernmentInformation;
        private string _MemberID;
        private string _TransactionalID;
        private bool _AllowChit;
        /// <summary>
        /// Each limit and its running counterpart are separate fields; nothing here keeps the
        /// running value at or below the limit or ties either one to the matching Allow flag.
        /// </summary>
        private decimal _ChitLimit;
        private decimal _RunningChitLimit;
        private bool _AllowCola;
        /// <summary>
        /// The cola fields follow the same pattern as the chit fields above: a flag, a limit and a
        /// running value, each set independently.
        /// </summary>
        private decimal _ColaLimit;
        private decimal _RunningColaLimit;

        public int ID { get => _ID; set => _ID = value; }
        public string EmployeeID { get => _EmployeeID; set => _EmployeeID = value; }
        public GARVEREL.General_Information.Class.Name EmployeeName { get => _EmployeeName; set => _EmployeeName = value; }
        public string Gender { get => _Gender; set => _Gender = value; }
        public GARVEREL.General_Information.Class.Address HomeAddress { get => _HomeAddress; set => _HomeAddress = value; }
        public string HomeContact { get => _HomeContact; set => _HomeContact = value; }
        public string MobileNumber { get => _MobileNumber; set => _MobileNumber = value; }
        public string MaritalStatus { get => _MaritalStatus; set => _MaritalStatus = value; }
        public GARVEREL.General_Information.Class.Name Spouse { get => _Spouse; set => _Spouse = value; }
        public System.DateTime ProbationaryDate { get => _ProbationaryDate; set => _ProbationaryDate = value; }
        public System.DateTime RegularizationDate { get => _RegularizationDate; set => _RegularizationDate = value; }
        public string EmploymentStatus { get => _EmploymentStatus; set => _EmploymentStatus = value; }
        public GARVEREL.General_Information.Class.GovernmentInformations GovernmentInformation { get => _GovernmentInformation; set => _GovernmentInformation = value; }
        /// <summary>
        /// MemberID and TransactionalID are stored exactly as given, with no format or uniqueness
        /// enforced here.
        /// </summary>
        public string MemberID { get => _MemberID; set => _MemberID = value; }
        public string TransactionalID { get => _TransactionalID; set => _TransactionalID = value; }
        public bool AllowChit { get => _AllowChit; set => _AllowChit = value; }
        public decimal ChitLimit { get => _ChitLimit; set => _ChitLimit = value; }
        public decimal RunningChitLimit { get => _RunningChitLimit; set => _RunningChitLimit = value; }
        public bool AllowCola { get => _AllowCola; set => _AllowCola = value; }
        public decimal ColaLimit { get => _ColaLimit; set => _ColaLimit = value; }
        public decimal RunningColaLimit { get => _RunningColaLimit; set => _RunningColaLimit = value; }
    }
}
