/*
 * Carries one signatory's name and the serialized thumb and index templates.
 */
namespace GARVEREL.Sales.POS.Class
{
    public class MemberModel
    {
        public string SignatoryName { get; set; }
        public byte[] ThumbFP { get; set; }
        public byte[] IndexFP { get; set; }
    }
}
