/*
 * Plain data holder for a requirement: a num, a requirementNum and a description.
 */
namespace GARVEREL.BELNEZO.Loans.Classes
{
    class Requirement
    {
        public int num { get; set; }
        public int requirementNum { get; set; }
        public string requirementDesc { get; set; }
    }
}
