/*
 * Holds a transaction type code together with item and unit-of-measure filter strings.
 */
namespace GARVEREL.Sales.Paiwi.Class
{
    public class TransType
    {
        public string TransTypeCode { get; set; }
        public string ItemFilter { get; set; }
        public string UomFilter { get; set; }
    }
}
