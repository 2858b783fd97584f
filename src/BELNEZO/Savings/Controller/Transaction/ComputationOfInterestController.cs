/*
 * Lets the interest-computation screen load the accounts for a quarter and year and then save the
 * computation. Both FindDepositors overloads pass the view's CQuarter cast to int and its Year to
 * ADepositor: one also passes the view's current Account list, the other a single account ID, and
 * either way the returned list replaces the view's Account. Save wraps that list with interest 0,
 * Quarter, Year, the current time and CQuarter into a ComputationOfInterest and returns
 * saveInterest's text.
 */
using GARVEREL.BELNEZO.Savings.Adapter;
using GARVEREL.BELNEZO.Savings.Interface.Transaction;
using GARVEREL.BELNEZO.Savings.Model;
using GARVEREL.BELNEZO.Savings.Model.Transaction;
using System;
using System.Collections.Generic;

namespace GARVEREL.BELNEZO.Savings.Controller.Transaction
{
    public class ComputationOfInterestController
    {
        ADepositor adepositor;
        private IComputationOfInterestView _view;
        private ComputationOfInterest _compute;
        private AComputationOfInterest _acompute;
          
        public ComputationOfInterestController(IComputationOfInterestView view)
        {
            _view = view;
            view.SetController(this);
        }
        public string FindDepositors()
        {
            adepositor = new ADepositor();
            updateViewDetailValues(adepositor.getAccountForInterestConputation(_view.Account, (int)_view.CQuarter, _view.Year));
            return "";
        }
        public string FindDepositors(string id)
        {
            adepositor = new ADepositor();
            updateViewDetailValues(adepositor.getSpecificAccountForInterestConputation(id, (int)_view.CQuarter, _view.Year));
            return "";
        }
        private void updateViewDetailValues(List<Depositor> account)
        {
            _view.Account = account;
        }
        public string Save()
        {
            _compute = new ComputationOfInterest(_view.Account, 0, _view.Quarter, _view.Year, DateTime.Now, _view.CQuarter);
            _acompute = new AComputationOfInterest();
            return _acompute.saveInterest(_compute);
        }
        public void Load()
        {
            _view.SetQuarter();
        }
        /// <summary>
        /// Copies the view's account list, Quarter, Year and CQuarter onto an existing computation
        /// object.
        /// </summary>
        private void updateUserWithViewValues(ComputationOfInterest usr)
        {

            usr.Account = _view.Account;
            usr.Quarter = _view.Quarter;
            usr.Year = _view.Year;
            usr.CQuarter = _view.CQuarter;
        }
    }
}
