/*
 * Holds the reference and status that ProcessSurvey inserts as one sat00 row.
 */
namespace GARVEREL.Sales.POS.Class
{
    internal class Survey
    {
        public string Reference { get; set; }
        public bool satStatus { get; set; }
    }
}
