/*
 * One aca00 account: code, name, user, and the numeric cNum row key.
 */
namespace GARVEREL.Accounting.Class
{
    class ChartOfAccount
    {
        public string accountCode { get; set; }
        public string accountName { get; set; }
        public string IdUser { get; set; }

        public int CNum { get; set; }
    }
}
