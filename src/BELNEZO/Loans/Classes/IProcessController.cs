/*
 * Contract with two parameterless callbacks: one for a process that is waiting, one for success.
 */
namespace GARVEREL.BELNEZO.Loans.Classes
{
    public interface IProcessController
    {
        void processWait();
        void processSuccess();
    }
}
