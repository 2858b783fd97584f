/*
 * Account-type view contract: it takes its AccountTypesController through SetController and
 * exposes the current AccountTypes record and a Command string.
 */
using GARVEREL.BELNEZO.Savings.Controller;
using GARVEREL.BELNEZO.Savings.Model;

namespace GARVEREL.BELNEZO.Savings.Interface
{
    public interface IAccountTypesView
    {
        //METHODS
        void SetController(AccountTypesController controller);

        //ACCESSOR

        AccountTypes AccountType { get; set; }
        string Command { get; set; }
    }
}
