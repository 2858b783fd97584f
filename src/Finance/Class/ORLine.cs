/*
 * Data holder for one line: a detail number, an amount and an isComputed flag.
 */
namespace GARVEREL.Finance.Class
{
    class ORLine
    {
        public int detailNum { get; set; }
        public decimal amount { get; set; }
        public bool isComputed { get; set; }

    }
}
