/*
 * Carries a member's batch and type, which the mortality adapter passes to the head count updates,
 * together with status flags and slip details held as strings.
 */
namespace GARVEREL.Sales.Paiwi.Class
{
    class Paiwi
    {
        public GARVEREL.Customer.Class.Member member { get; set; }
        
        public string type { get; set; }
        public string batch { get; set; }

        public bool active { get; set; }
        public bool cancelled { get; set; }
        public bool close { get; set; }
        public string Age { get; set; }
        public string PigletSlipDate { get; set; }
        public string CauseOfMortality { get; set; }
    }
}
