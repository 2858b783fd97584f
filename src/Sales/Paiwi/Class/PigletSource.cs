/*
 * Holds one piglet source record: its id, name, address, a status flag and the date added as text.
 */
namespace GARVEREL.Sales.Paiwi.Class
{
    public class PigletSource
    {
        public int PsId { get; set; }
        public string PigletSourceName { get; set; }
        public string Address { get; set; }
        public bool Status { get; set; }
        public string DateAdded { get; set; }
    }
}
