/*
 * Declares LoanPaymentAdapter, which has no members yet.
 */
namespace GARVEREL.BELNEZO.Loans.Adapter
{
    class LoanPaymentAdapter
    {
    }
}
