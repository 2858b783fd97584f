/*
 * Holds one setup record: a numeric id, description, address and active flag.
 */
namespace GARVEREL.Sales.Paiwi.Class
{

    public class PaiwiDataSetup
    {   
        public int Id { get; set; }
        public string Description { get; set; }
        public string Address { get; set; }
        public bool Active { get; set; }

    }
}
