/*
 * Drives the depositor account screen behind IDepositorView. It loads a depositor's details from
 * ADepositor into the view, gathers the view's fields into a new Depositor for save, update and
 * close, and fills lookup lists for account types, LR references and uploaded files. The
 * _depositor field holds the last loaded or built record, and save, update and close rebuild it
 * entirely from the view's current fields. Most methods create their adapter fresh, but
 * SaveFileInfo and GetUploadedFiles use the adepositor field as set by an earlier call such as
 * GetDepositor, GetMemberInfo or a save. Joint depositors are staged in the view's JCDepositor and
 * moved to a grid by AddJC.
 */
using System;
using System.Collections.Generic;
using GARVEREL.BELNEZO.Savings.Interface;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.BELNEZO.Savings.Adapter;
using GARVEREL.BELNEZO.Loans.Adapter;
using GARVEREL.Customer.Adapter;

namespace GARVEREL.BELNEZO.Savings.Controller
{
    public class DepositorController
    {
        /// <summary>
        /// Shared adapter; several methods assign it, and SaveFileInfo and GetUploadedFiles read it
        /// without creating one.
        /// </summary>
        ADepositor adepositor;
        private IDepositorView _view;
        /// <summary>
        /// Current depositor record, replaced by ClearFields, GetDepositor, GetMemberInfo and each
        /// save, update or close.
        /// </summary>
        private Depositor _depositor;
        /// <summary>
        /// Blank joint-depositor record pushed to the view after each successful AddJC.
        /// </summary>
        private Depositor _jcdepositor;
        AAccountTypes aaccountTypes;


        public DepositorController(IDepositorView view)
        {
            _view = view;
            view.SetController(this);
        }

        /// <summary>
        /// Mirrors the view's AccountType into DisplaySigning.
        /// </summary>
        public void setSigning()
        {
            _view.DisplaySigning = _view.AccountType;
        }

        /// <summary>
        /// Builds a depositor dated now with an empty TypeOfDepositor, empty strings, ID 0, new
        /// address, name and contact objects, empty beneficiary and joint lists, both flags false
        /// and an empty LR reference, then pushes it to the view.
        /// </summary>
        public void ClearFields()
        {
            TypeOfDepositor tod = new TypeOfDepositor();
            _depositor = new GARVEREL.BELNEZO.Savings.Model.Depositor(
                DateTime.Now,tod, "", "", "", "", "", "", "", "", "", 0, new General_Information.Class.Address(),
                new General_Information.Class.Address(), new General_Information.Class.Name(), new General_Information.Class.Contact(),
                new List<General_Information.Class.Beneficiary>(), new List<Depositor>(),
                false,"",false);
            updateViewDetailValues(_depositor);

        }

        /// <summary>
        /// Copies every shown field of the depositor into the view; DisplaySigning and AccountType
        /// both receive the account type.
        /// </summary>
        private void updateViewDetailValues(Depositor usr)
        {
            _view.DisplaySigning = usr.AccountType;
            _view.AccountType = usr.AccountType;
            _view.Signing = usr.Signing;
            _view.DepositorType = usr.DepositorType;
            _view.IsClosed = usr.IsClosed;
            // If reading or assigning the birthday throws, today's date is shown instead so the
            // remaining fields still load.
            try
            {
                _view.Birthday = usr.Birthday;
            }
            catch (Exception)
            {
                _view.Birthday = DateTime.Now;
            }
            
            _view.AccountID = usr.AccountID;
            _view.MemberId = usr.MemberId;
            _view.FirstName = usr.FirstName;
            _view.MiddleName = usr.MiddleName;
            _view.LastName = usr.LastName;
            _view.SuffixName = usr.SuffixName;
            _view.OfficeAddress = usr.OfficeAddress;
            _view.HomeAddress = usr.HomeAddress;
            _view.Contacts = usr.Contacts;
            _view.Spouse = usr.Spouse;
            _view.Beneficiary = usr.Beneficiary;
            _view.ListJCDepositor = usr.ListJCDepositor;
            _view.LRReference = usr.LRReference;
            _view.IsCashComponent = usr.IsCashComponent;
        }
       
        /// <summary>
        /// Loads the depositor for the view's AccountID, copies it into a new Depositor with the ID
        /// argument set to 0, lists the member's LR references and uploaded files, and returns true
        /// only when the loaded MemberId is not blank.
        /// </summary>
        public bool GetDepositor()
        {
            adepositor = new ADepositor();
            _depositor = adepositor.getDepositorDetail(_view.AccountID);
            _depositor = new Depositor(_depositor.Birthday,_depositor.DepositorType,_depositor.AccountID, _depositor.AccountType, 
                _depositor.Signing, _depositor.MemberId, 
                _depositor.HoldersName, _depositor.FirstName ,
                _depositor.MiddleName , _depositor.LastName , _depositor.SuffixName , 0,
                _depositor.HomeAddress , _depositor.OfficeAddress ,_depositor.Spouse , _depositor.Contacts , _depositor.Beneficiary,
                _depositor.ListJCDepositor, 
                _depositor.IsCashComponent, _depositor.LRReference, _depositor.IsClosed);
            GetLR(_depositor.MemberId);
            
            updateViewDetailValues(_depositor);
            // Works here because adepositor was assigned at the start of this method.
            GetUploadedFiles();
            return !string.IsNullOrWhiteSpace(_depositor.MemberId);
        }

        /// <summary>
        /// The staged joint depositor needs a Signing value and both first and last names; the
        /// first missing item is returned as text. On success it goes to the grid, is replaced by a
        /// blank one dated now with new contact and address objects, and null is returned.
        /// </summary>
        public string AddJC()
        {
            if (string.IsNullOrWhiteSpace(_view.JCDepositor.Signing))
            {
                return "Select Signing fields";
            }
            if (string.IsNullOrWhiteSpace(_view.JCDepositor.FirstName) || string.IsNullOrWhiteSpace(_view.JCDepositor.LastName))
            {
                return "Please provide first name and last name";
            }
            _view.AddJCToGrid(_view.JCDepositor);
            _jcdepositor = new Depositor();
            _jcdepositor.Birthday = DateTime.Now;
            _jcdepositor.Contacts = new GARVEREL.General_Information.Class.Contact();
            _jcdepositor.HomeAddress = new GARVEREL.General_Information.Class.Address();
            _jcdepositor.OfficeAddress = new GARVEREL.General_Information.Class.Address();
            updateJCView(_jcdepositor);
            return null;
        }

        private void updateJCView(Depositor usr)
        {
            _view.JCDepositor = usr;
        }


        /// <summary>
        /// Checks AccountID, FirstName, MiddleName and LastName in that order, then the member ID
        /// through CustomerAdapter, then the LR reference rule; the first failure is returned as
        /// text and nothing is saved.
        /// </summary>
        public string Save()
        {
            CustomerAdapter customeradapter = new CustomerAdapter();
            if (string.IsNullOrWhiteSpace(_view.AccountID))
            {
                return "Account ID is Required";
            }
            if (string.IsNullOrWhiteSpace(_view.FirstName))
            {
                return "Firstname is Required";
            }
            if (string.IsNullOrWhiteSpace(_view.MiddleName))
            {
                return "Middlename is Required";
            }
            if (string.IsNullOrWhiteSpace(_view.LastName))
            {
                return "Lastname is Required";
            }
            if (customeradapter.CheckIfMemberExist(_view.MemberId))
            {
                return "Member ID Not Exist.";
            }

            // Example: IsCashComponent true with a blank LRReference returns this message, while
            // with IsCashComponent false the reference may stay empty.
            if ((_view.IsCashComponent) && (string.IsNullOrWhiteSpace(_view.LRReference)))
            {
                return "Cash componet is checked, LR reference is Required, located at tab Personal.";
            }
            return updateUserWithViewValues(_depositor);
        }


        /// <summary>
        /// Update and CloseAccount run no validation; they build the record from the view and
        /// return the adapter's string directly.
        /// </summary>
        public string Update()
        {
            return updateInfo(_depositor);
        }
        public string CloseAccount()
        {
            return closeAccount(_depositor);
        }

        /// <summary>
        /// Rebuilds _depositor from the view's current values, including the view's ID, and passes
        /// it to ADepositor.closeDepositorAccount.
        /// </summary>
        private string closeAccount(Depositor usr)
        {
            _depositor = new Depositor(_view.Birthday, _view.DepositorType, _view.AccountID, _view.AccountType, _view.Signing, _view.MemberId, _view.HolderName, _view.FirstName,
                _view.MiddleName, _view.LastName, _view.SuffixName, _view.ID,
                _view.HomeAddress, _view.OfficeAddress,
                _view.Spouse, _view.Contacts, _view.Beneficiary, _view.ListJCDepositor, _view.IsCashComponent, _view.LRReference, _view.IsClosed);
            adepositor = new ADepositor();
            return adepositor.closeDepositorAccount(_depositor);
        }

        private void updateViewDetailValues()
        {
            _view.FirstName = "Juan";
            _view.LastName = "Dela Cruz";
            _view.ID = 1;
        }

        /// <summary>
        /// Same construction from the view as closeAccount, but the record goes to
        /// saveDepositorAccount.
        /// </summary>
        private string updateUserWithViewValues(Depositor usr)
        {

            _depositor = new Depositor(_view.Birthday, _view.DepositorType, _view.AccountID, _view.AccountType, _view.Signing, _view.MemberId, _view.HolderName, _view.FirstName,
                _view.MiddleName, _view.LastName, _view.SuffixName, _view.ID,
                _view.HomeAddress, _view.OfficeAddress,
                _view.Spouse, _view.Contacts, _view.Beneficiary, _view.ListJCDepositor, _view.IsCashComponent, _view.LRReference, _view.IsClosed);
            adepositor = new ADepositor();
            return adepositor.saveDepositorAccount(_depositor);
        }
        
        /// <summary>
        /// Same construction from the view again, sent to updateDepositorAccount.
        /// </summary>
        private string updateInfo(Depositor usr)
        {

            _depositor = new Depositor(_view.Birthday, _view.DepositorType, _view.AccountID, _view.AccountType, _view.Signing, _view.MemberId, _view.HolderName, _view.FirstName,
                _view.MiddleName, _view.LastName, _view.SuffixName, _view.ID,
                _view.HomeAddress, _view.OfficeAddress,
                _view.Spouse, _view.Contacts, _view.Beneficiary,_view.ListJCDepositor, _view.IsCashComponent, _view.LRReference, _view.IsClosed);
            adepositor = new ADepositor();
            return adepositor.updateDepositorAccount(_depositor);
        }

        /// <summary>
        /// Loads all account types through a new AAccountTypes into the view; always returns null.
        /// </summary>
        public string GetAccountTpes()
        {
            aaccountTypes = new AAccountTypes();
            _view.GetAccountType(aaccountTypes.getAccountTypes());
            return null;
        }

        /// <summary>
        /// Joins the account-type code, the logged-in company's branch code and the value
        /// getLastSeries returns for that code with hyphens; e.g. code "SA", branch "01" and series
        /// "00005" give "SA-01-00005".
        /// </summary>
        public string GetDepositorID(string code)
        {
            aaccountTypes = new AAccountTypes();
            _view.AccountID = code + "-" +frmLogin.company.telmevexBranchCode+"-" + aaccountTypes.getLastSeries(code);
            return null;
        }

        /// <summary>
        /// Fills only personal fields (birthday, names, addresses, contacts, spouse) from the
        /// member record and leaves account fields as they are, but still replaces _depositor with
        /// that record; returns true when its MemberId is not blank.
        /// </summary>
        public bool GetMemberInfo(string memberid)
        {
            adepositor = new ADepositor();
            _depositor = adepositor.getMemberDetail(memberid);
            _view.Birthday = _depositor.Birthday;
            _view.FirstName = _depositor.FirstName;
            _view.MiddleName = _depositor.MiddleName;
            _view.LastName = _depositor.LastName;
            _view.SuffixName = _depositor.SuffixName;
            _view.OfficeAddress = _depositor.OfficeAddress;
            _view.HomeAddress = _depositor.HomeAddress;
            _view.Contacts = _depositor.Contacts;
            _view.Spouse = _depositor.Spouse;
            return !string.IsNullOrWhiteSpace(_depositor.MemberId);
        }

        /// <summary>
        /// Lists every LR reference of the member through getAllLRReference; GetAvailableLR below
        /// uses getLRReference instead, and both fill the same view list and return null.
        /// </summary>
        public string GetLR(string memberid)
        {
            LoanAccountAdapter ladapter = new LoanAccountAdapter();
            _view.GetLRReference(ladapter.getAllLRReference(memberid));
            return null;
        }
        public string GetAvailableLR(string memberid)
        {
            LoanAccountAdapter ladapter = new LoanAccountAdapter();
            _view.GetLRReference(ladapter.getLRReference(memberid));
            return null;
        }
        /// <summary>
        /// Requires a non-blank AccountID in the view, yet the depositor argument, not the view's
        /// ID, is what goes to the adapter. A blank result counts as success and refreshes the file
        /// list.
        /// </summary>
        public string SaveFileInfo(string depositor, string filename, string path)
        {
            if (string.IsNullOrWhiteSpace(_view.AccountID))
            {
                return "Account ID is Required";
            }
            // adepositor is not created here, so an earlier call must have set it.
            string result = adepositor.saveDepositorFileInfo(depositor, filename, path);
            if (string.IsNullOrWhiteSpace(result))
            {
                GetUploadedFiles();
            }

            return result;
        }
        /// <summary>
        /// Lists the files for the view's AccountID through the adepositor field set by an earlier
        /// call; always returns null.
        /// </summary>
        public string GetUploadedFiles()
        {
            aaccountTypes = new AAccountTypes();
            _view.GetListOfFiles(adepositor.getDepositorFiles(_view.AccountID));
            return null;
        }
    }
}
