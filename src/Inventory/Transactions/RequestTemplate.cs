/*
 * Adds only a template title to the inherited Transaction fields.
 */
namespace GARVEREL.Inventory.Transactions
{
    class RequestTemplate : Transaction
    {
        public string templateTitle { get; set; }
    }
}
