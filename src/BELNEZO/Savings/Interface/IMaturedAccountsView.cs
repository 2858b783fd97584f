/*
 * Matured-accounts view: it takes its controller, receives transaction rows as a DataTable, and
 * exposes a read-only Transdate.
 */
using GARVEREL.BELNEZO.Savings.Controller;
using System;
using System.Data;

namespace GARVEREL.BELNEZO.Savings.Interface
{
    public interface IMaturedAccountsView
    {
        void SetController(MaturedAccountController controller);
        void GetTransactions(DataTable transactions);

        DateTime Transdate { get; }
    }
}
