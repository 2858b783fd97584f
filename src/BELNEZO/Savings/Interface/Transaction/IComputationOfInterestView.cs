/*
 * Interest computation view: it holds its controller, a list of Depositor accounts, Quarter and
 * Year as strings, and a ComputationQuarter value. That type comes from ComputationOfInterest
 * through the static using. SetQuarter is a parameterless hook.
 */
using GARVEREL.BELNEZO.Savings.Controller.Transaction;
using GARVEREL.BELNEZO.Savings.Model;
using static GARVEREL.BELNEZO.Savings.Model.Transaction.ComputationOfInterest;
using System.Collections.Generic;

namespace GARVEREL.BELNEZO.Savings.Interface.Transaction
{
    public interface IComputationOfInterestView
    {
        void SetQuarter();
        void SetController(ComputationOfInterestController controller);

        List<Depositor> Account { get; set; }
        string Quarter { get; set; }
        string Year { get; set; }
        ComputationQuarter CQuarter { get; set; }
    }
}
