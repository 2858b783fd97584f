/*
 * Drives the account-type editing screen by reading and writing the AccountTypes object exposed by
 * IAccountTypesView, and hands saving and lookup to a new AAccountTypes adapter on each call. Save
 * and Update run the same required-field checks first and return the first failing message, or the
 * adapter's result when every check passes. Next and Previous replace the view's record with a
 * neighbour found by ID and leave Command at "Update", while ClearFields resets the view to an
 * empty record with Command "Save". The constructor registers this controller with the view
 * through SetController.
 */
using System;
using GARVEREL.BELNEZO.Savings.Interface;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.BELNEZO.Savings.Adapter;

namespace GARVEREL.BELNEZO.Savings.Controller
{
    public class AccountTypesController
    {
        private IAccountTypesView _view;
        private AccountTypes _accountTypes;
        /// <summary>
        /// Adapter reference, recreated before each save, update or lookup rather than reused.
        /// </summary>
        private AAccountTypes aaccountTypes;

        public AccountTypesController(IAccountTypesView view)
        {
            _view = view;
            view.SetController(this);
        }
        public string Save()
        {
            // A null result from ValidateInputs means every check passed; any other text goes back
            // to the caller unchanged and nothing is saved.
            string message = ValidateInputs();
            if (String.IsNullOrWhiteSpace(message))
            {
                return updateUserWithViewValues(_view.AccountType);
            }
            return message;
        }
        /// <summary>
        /// Checks fields in a fixed order and returns only the first failure, e.g. with both
        /// DepositorType and Code blank the caller sees "Account type is Required".
        /// </summary>
        private string ValidateInputs()
        {
            if (string.IsNullOrWhiteSpace(_view.AccountType.DepositorType))
            {
                return "Account type is Required";
            }
            if (string.IsNullOrWhiteSpace(_view.AccountType.Code))
            {
                return "Code is Required";
            }
            if (string.IsNullOrWhiteSpace(_view.AccountType.Prefix))
            {
                return "Prefix is Required";
            }
            if (string.IsNullOrWhiteSpace(_view.AccountType.OpeningBalance.ToString()))
            {
                return "Invalid Opening Balance";
            }
            if (string.IsNullOrWhiteSpace(_view.AccountType.MaintainingBalance.ToString()))
            {
                return "Invalid Maintaining Balance";
            }
            if (string.IsNullOrWhiteSpace(_view.AccountType.MinimumBalanceToComputeInterest.ToString()))
            {
                return "Invalid Minimum Balance To ComputeInterest";
            }
            return null;
        }

        /// <summary>
        /// Hands the given record to a new AAccountTypes and returns whatever string its Save
        /// produces.
        /// </summary>
        private string updateUserWithViewValues(AccountTypes accountType)
        {
            aaccountTypes = new AAccountTypes();            
            return aaccountTypes.Save(accountType);

        }
        public string Update()
        {
            string message = ValidateInputs();
            if (String.IsNullOrWhiteSpace(message))
            {
                aaccountTypes = new AAccountTypes();
                return aaccountTypes.Update(_view.AccountType);
            }
            return message;
        }
        public void ClearFields()
        {
            _view.AccountType = new AccountTypes();
            _view.Command = "Save";
        }
        /// <summary>
        /// Command is set to "Save" before the lookup and to "Update" after it. The search starts
        /// from the current ID with a greater-than comparison in ascending order, and if the
        /// returned record has an ID of 0 or less the same search runs again from that returned ID.
        /// </summary>
        public void Next()
        {
            _view.Command = "Save";
            aaccountTypes = new AAccountTypes();
            _view.AccountType = aaccountTypes.Find(_view.AccountType.ID, ">", "asc");
            if (_view.AccountType.ID <= 0)
            {
                _view.AccountType = aaccountTypes.Find(_view.AccountType.ID, ">", "asc");
            }
            _view.Command = "Update";
        }
        /// <summary>
        /// Mirrors Next but searches with "&lt;" in descending order; if the returned ID is 0 or
        /// less, it searches again with "&lt;" in ascending order from that returned ID.
        /// </summary>
        public void Previous()
        {
            _view.Command = "Save";
            aaccountTypes = new AAccountTypes();
            _view.AccountType = aaccountTypes.Find(_view.AccountType.ID, "<", "desc");
            if (_view.AccountType.ID <= 0)
            {
                _view.AccountType = aaccountTypes.Find(_view.AccountType.ID, "<", "asc");
            }
            _view.Command = "Update";
        }
    }
}
